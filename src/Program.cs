using System;

namespace occorrenzeVocali
{
    class Program
    {
        static void Main(string[] args)
        {
            // Array di 5 elementi in cui ogni elemento contiene
            // il numero di occorrenze della vocale corrispondente.
            int[] risultati = new int[5];
            string stringa;

            // ReadLine returns null at end of input; the program then ends without a table.
            do
            {
                Console.Write("Inserire una stringa non vuota: ");
                stringa = Console.ReadLine();
                if (stringa == null) return;
            } while (String.IsNullOrEmpty(stringa));


            //Calcolo delle occorrenze
            for (int i = 0; i < stringa.Length; i++)
            {
                // Lowercasing first makes 'A' and 'a' count together, e.g. "Ape" gives a=1, e=1.
                char ch = Char.ToLower(stringa[i]);
                // Index in "aeiou" doubles as the slot in risultati, so both must keep the same
                // vowel order; any other character gives -1 and is skipped.
                int idx = "aeiou".IndexOf(ch);
                if (idx >= 0)
                {
                    risultati[idx]++;
                }
            }
            Console.WriteLine();

            Console.WriteLine("Vocale    Occorrenze");
            Console.WriteLine("====================");
            // Output dei risultati.
            for (int i = 0; i < "aeiou".Length; i++)
            {
                Console.WriteLine("   {0}    {1,8}", "aeiou"[i], risultati[i]);
            }
        }
    }
}
