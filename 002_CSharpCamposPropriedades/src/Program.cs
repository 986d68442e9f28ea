/*
 * Main sets the two public fields of a Teste instance directly, with no properties involved, then
 * prints both values to the console and waits for a key.
 */
using System;

namespace CSharp_CamposPropriedades
{
    public class Teste
    {
        //campos
        public int campo1;
        public string campo2;
    }

    class Program
    {
        static void Main(string[] args)
        {
            //criando a instância
            Teste a = new Teste();

            //atribuindo valores
            a.campo1 = 2017;
            a.campo2 = "Exemplo Site";

            // The placeholders {0} and {1} take campo1 and campo2 in order, printing "campo1 =
            // 2017  campo2 = Exemplo Site".
            Console.WriteLine(string.Format("campo1 = {0}  campo2 = {1}", a.campo1, a.campo2));
            // Blocks until a key is pressed, so the output stays visible before Main returns.
            Console.ReadKey();
        }
    }

}
