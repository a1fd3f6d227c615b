using System;

namespace ConsoleApplication2
{
    class Program
    {
        static void Main(string[] args)
        {
            Random r = new Random();
            int i, j;
            int kol_str = 3;
            int kol_stolb = 5;
            int i_max = 0;
            int i_min = 0;
            
            // The row sum in sum_str[i] is built while row i is generated, so no second pass over
            // mas is needed.
            int[,] mas = new int[kol_str, kol_stolb];
            int[] sum_str = new int [kol_str];
            for (i = 0; i < kol_str; i++)
            {
                sum_str[i] = 0;
                for (j = 0; j < kol_stolb; j++)
                {
                    // Next(15) yields values from 0 to 14, so each five-element row sum lies
                    // between 0 and 70.
                    mas[i, j] = r.Next(15);
                    sum_str[i] = sum_str[i] + mas[i, j];
                    Console.Write("{0}\t", mas[i, j]);
                }
                Console.WriteLine("");
            }

            for (i = 0; i < kol_str; i++)
            {
                // Both indices start at row 0 and the comparisons are strict, so ties keep the
                // earliest row; sums 10, 20, 10 give i_min 0 and i_max 1.
                if (sum_str[i_max] < sum_str[i]) i_max = i;
                if (sum_str[i_min] > sum_str[i]) i_min = i;
            }
            Console.Write("Minimalnay summa = {0} i nahoditsya v stroke ", sum_str[i_min]);

            // The row is shown by printing its elements, not its index.
            for (j = 0; j < kol_stolb; j++)
                Console.Write("{0} ", mas[i_min, j]);
            Console.WriteLine();
            Console.Write("Maximalnaya summa = {0} i nahoditsya v stroke ", sum_str[i_max]);

            for (j = 0; j < kol_stolb; j++)
                Console.Write("{0} ", mas[i_max, j]);
            Console.WriteLine();
        }
    }
}
