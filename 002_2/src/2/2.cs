/*
 * Fills ten random integers, prints them, multiplies the negatives and the positives into two
 * separate products, then reports which product has the larger magnitude.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {   //объявление переменнх
            int i;
            // Both products start at 1, so a group with no members leaves its product at 1; zeros
            // join neither product.
            int proizv1 = 1, proizv2 = 1;
            Random rand = new Random();
            int[] a = new int[10];

            //заполнение массива а
            for (i = 0; i < 10; i++)
            {
                // The upper bound is exclusive, so values range from -10 to 9.
                a[i] = rand.Next(-10, 10);
                Console.Write("{0} ", a[i]);
            }

            Console.WriteLine("");

            //подссчет произведения
            for (i = 0; i < 10; i++)
            {
                if (a[i] < 0) proizv1 = proizv1 * a[i];
                else if (a[i] > 0) proizv2 = proizv2 * a[i];
            }

            Console.WriteLine("Proisvedenie otricatelnix = {0}, Proisvedenie polojitelnix = {1}", proizv1, proizv2);

            // Abs removes the sign of an odd count of negatives, e.g. -1, -2 and -3 give -6, whose
            // magnitude 6 equals positives 2 and 3, so the products count as equal.
            if (Math.Abs(proizv1) > proizv2) Console.WriteLine("Proisvedenie otricatelnix bolshe");
            if (Math.Abs(proizv1) < proizv2) Console.WriteLine("Proisvedenie polojitelnix bol6e");
            if (Math.Abs(proizv1) == proizv2) Console.WriteLine("Proisvedeniya ravni");
            
            Console.WriteLine("");
        }
    }
}
