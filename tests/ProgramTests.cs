/*
 * Tests the vowel-count console program end to end by redirecting console input and output,
 * invoking its entry point by reflection, and comparing the captured text. An empty line makes the
 * program prompt again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace occorrenzeVocali.Tests
{
    public class ProgramTests
    {
        const string Prompt = "Inserire una stringa non vuota: ";

        // Esegue il programma dal suo entry point con l'input dato e ne restituisce l'output.
        static string Esegui(string input)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Assembly.Load("occorrenzeVocali").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void ContaLeVocaliDopoUnaRigaVuota()
        {
            // The prompt has no line break, so both prompts share the first element. The trailing
            // newline leaves a final empty element.
            string[] righe = Esegui("\nAiuola, Ape!\n").Split(Environment.NewLine);
            Assert.Equal(new[] { Prompt + Prompt, "Vocale    Occorrenze", "====================",
                "   a           3", "   e           1", "   i           1", "   o           1", "   u           1", "" }, righe);
        }

        /// <summary>
        /// xUnit applies Timeout only to async tests, hence the Task.Run wrapper.
        /// </summary>
        [Fact(Timeout = 10000)]
        public async Task FinisceSenzaTabellaAllaFineDellInput()
        {
            Assert.Equal(Prompt + Prompt, await Task.Run(() => Esegui("\n")));
        }
    }
}
