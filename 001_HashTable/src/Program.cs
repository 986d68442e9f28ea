/*
 * Fills a non-generic Hashtable with name-to-age pairs, then enumerates it, casting each boxed key
 * and value back to string and int to print, and waits for a key.
 */
using System;
using System.Collections;

namespace HashTable
{
    class Program
    {
        static void Main(string[] args)
        {

            Hashtable lista = new Hashtable();

            lista["Ferreira"] = 48;
            lista["Helena"] = 39;
            lista["Rosana"] = 21;
            lista["Anderson"] = 23;
            lista["Carolina"] = 21;
            lista["Davi"] = 20;

            DictionaryEntry item;
            string nome;
            int idade;

            // Entries arrive in hash-bucket order, not insertion order.
            IDictionaryEnumerator e = lista.GetEnumerator();
            while (e.MoveNext())
            {

                item = (DictionaryEntry)e.Current;
                nome = (string)item.Key;
                // Unboxing throws InvalidCastException unless the stored value is an int.
                idade = (int)item.Value;

                Console.WriteLine("Nome: {0}, Idade: {1}", nome, idade);

            }

            Console.ReadKey();


        }
    }
}
