/*
 * Places three random points with coordinates 0 to 9, prints them, then checks every ordered pair
 * to find and print the two farthest apart and their distance. Row 0 of the array holds x values,
 * row 1 holds y values, one column per point.
 */
using System;

namespace ConsoleApplication2
{
    class Program
    {
        static void Main(string[] args)
        {
            Random Rnd = new Random();
            int Wiersz, Kolumna, x11 = 0, y11 = 0, x22 = 0, y22 = 0, Kolumny = 3;
            double Odleglosc, MaksOdleglosc = 0;
            int[,] Tab_TabliceKwadratowe = new int[2, Kolumny];

            for (Wiersz = 0; Wiersz < 2; Wiersz++)
            {
                for (Kolumna = 0; Kolumna < Kolumny; Kolumna++)
                { Tab_TabliceKwadratowe[Wiersz, Kolumna] = Rnd.Next(10); }
            }

            for (Kolumna = 0; Kolumna < Kolumny; Kolumna++)
            { Console.Write("{0} {1}\t", Tab_TabliceKwadratowe[0, Kolumna], Tab_TabliceKwadratowe[1, Kolumna]); }

            // Here Wiersz indexes the first point of a pair, not an array row.
            for (Wiersz = 0; Wiersz < Kolumny; Wiersz++)
            {
                for (Kolumna = 0; Kolumna < Kolumny; Kolumna++)
                {
                    // Example: (1,2) and (4,6) give sqrt(9+16) = 5, while a point against itself
                    // gives 0.
                    Odleglosc = Math.Sqrt((Tab_TabliceKwadratowe[0, Wiersz] - Tab_TabliceKwadratowe[0, Kolumna]) * (Tab_TabliceKwadratowe[0, Wiersz] - Tab_TabliceKwadratowe[0, Kolumna]) + (Tab_TabliceKwadratowe[1, Wiersz] - Tab_TabliceKwadratowe[1, Kolumna]) * (Tab_TabliceKwadratowe[1, Wiersz] - Tab_TabliceKwadratowe[1, Kolumna]));
                    // Strict comparison keeps the first of tied pairs, so the mirrored pair never
                    // replaces it; if all points coincide, every printed value stays 0.
                    if (MaksOdleglosc < Odleglosc)
                    {
                        MaksOdleglosc = Odleglosc;
                        x11 = Tab_TabliceKwadratowe[0, Wiersz];
                        y11 = Tab_TabliceKwadratowe[1, Wiersz];
                        x22 = Tab_TabliceKwadratowe[0, Kolumna];
                        y22 = Tab_TabliceKwadratowe[1, Kolumna];
                    }
                }
            }


            Console.WriteLine("");
            Console.Write("Maks rasstoyanie mejdu tochkami s koordimatami {0} {1}    {2} {3}", x11, y11, x22, y22);
            Console.WriteLine("  i ravmo {0}", MaksOdleglosc);
        }
    }
}
