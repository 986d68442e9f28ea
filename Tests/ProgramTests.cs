/*
 * Runs each example program as a separate dotnet process and compares the lines it prints, and
 * tests one example class directly in-process. Every console test goes through Run, while the
 * Campo1 test builds the object itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Starts a built program with its input redirected, so its closing Console.ReadKey throws
        // instead of waiting; everything it prints before that is returned as lines.
        private static string[] Run(string program)
        {
            // The program's dll must sit beside the test assembly in AppContext.BaseDirectory and
            // is launched through the dotnet host.
            ProcessStartInfo inicio = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process processo = Process.Start(inicio))
            {
                string saida = processo.StandardOutput.ReadToEnd();
                // Stderr is read and discarded; only stdout is compared.
                processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                // RemoveEmptyEntries drops blank lines such as the trailing newline, so
                // "True\nTrue\n440\n" yields three entries.
                return saida.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void HashTableListaSeisNomesComIdade()
        {
            string[] linhas = Run("001_HashTable");
            // Hashtable enumeration order is not fixed, so lines are sorted ordinally to match the
            // alphabetical expected list.
            Array.Sort(linhas, StringComparer.Ordinal);
            Assert.Equal(new[]
            {
                "Nome: Anderson, Idade: 23",
                "Nome: Carolina, Idade: 21",
                "Nome: Davi, Idade: 20",
                "Nome: Ferreira, Idade: 48",
                "Nome: Helena, Idade: 39",
                "Nome: Rosana, Idade: 21"
            }, linhas);
        }

        [Fact]
        public void CamposPropriedadesImprimeOsDoisCampos()
        {
            Assert.Equal(new[] { "campo1 = 2017  campo2 = Exemplo Site" }, Run("002_CSharpCamposPropriedades"));
        }

        [Fact]
        public void Exemplo3ConsultaAHashtable()
        {
            Assert.Equal(new[] { "True", "True", "440" }, Run("003_Exemplo3"));
        }

        [Fact]
        public void Campo1GuardaMenorQue2017ERecusa2017()
        {
            Exemplo3.Teste teste = new Exemplo3.Teste();
            teste.Campo1 = 2016;
            Assert.Equal(2016, teste.Campo1);

            Exception erro = Assert.Throws<Exception>(() => teste.Campo1 = 2017);
            Assert.Equal("Valor para Campo1 inválido", erro.Message);
            // The earlier 2016 must survive, showing the setter throws before storing.
            Assert.Equal(2016, teste.Campo1);
        }
    }
}
