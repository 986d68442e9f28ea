using System;
using System.Collections;

namespace Exemplo3
{
    class Program
    {
        //Usando Hashtable

        //1º Passo - Criando uma Hashtable
        private static Hashtable GetHashtable()
        {
            // Keys are strings and values are boxed ints, so every read needs a cast back to int;
            // a wrong cast throws InvalidCastException.
            Hashtable hashtable = new Hashtable();
            
            // Add throws ArgumentException on a duplicate key, so each category name must appear
            // only once.
            hashtable.Add("Despesas", 1000);
            hashtable.Add("Receitas", 1550);
            hashtable.Add("Alimentos", 190);
            hashtable.Add("Viagens", 440);
            hashtable.Add("Pagamentos", 27);

            return hashtable;
        }

        static void Main(string[] args)
        {
            //2º Passo - Invoco o método que cria a Hashtable, guardo em uma variável e verifico
            Hashtable hashtable = GetHashtable();

            //Método ContainsKey - que te retorna se o chave está presente
            Console.WriteLine(hashtable.ContainsKey("Alimentos"));

            //Método Contains - que também te retorna se a CHAVE está presente
            Console.WriteLine(hashtable.Contains("Viagens"));

            //Método de indexação
            int n = (int)hashtable["Viagens"];
            // Prints 440, the amount stored under "Viagens".
            Console.WriteLine(n);
            Console.ReadKey();
        }
    }
}
