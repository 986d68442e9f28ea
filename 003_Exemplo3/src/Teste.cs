/*
 * Stores an integer limited to values below 2017 and an unchecked string.
 */
using System;

namespace Exemplo3
{   //classe
    public class Teste
    {   //Atributo
        private int campo1;
        //propriedades
        public int Campo1 {
            get { return campo1;  }
            set {
                // Exclusive bound: 2016 is stored, 2017 throws and leaves campo1 unchanged.
                if (value < 2017)
                    campo1 = value;
                else
                    throw new Exception("Valor para Campo1 inválido");
            }
        }
        // property automática 
        public string Campo2 { get; set; }

    }
}
