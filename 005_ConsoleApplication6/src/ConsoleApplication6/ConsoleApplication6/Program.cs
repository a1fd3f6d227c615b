/*
 * Reads one number from the console and prints a fixed line chosen by it: each value from 1 to 12
 * has its own text in the switch, and any other value gets one fallback line.
 */
using System;

namespace ConsoleApplication6
{
    class Program
    {
        static void Main(string[] args)
        {
            {
                Console.WriteLine("Vvedi chislo: ");
                // Convert.ToInt16 parses the line as a 16-bit integer, so non-numeric text throws
                // FormatException and values outside -32768..32767 throw OverflowException; a null
                // line at end of input becomes 0 and reaches the else branch.
                int data = Convert.ToInt16(Console.ReadLine());
                // The range 1..12 matches the switch cases exactly, so the switch needs no
                // default; 0 or 13, for example, print the fallback line instead.
                if (data > 0 & data < 13)
                {
                    switch (data)
                    {
                        case 1:
                            Console.WriteLine("Novii God");
                            break;


                        case 2:
                            Console.WriteLine("Den jeleznodorojnika");
                            break;


                        case 3:
                            Console.WriteLine("Den nezavisimosti respubliki Gana");
                            break;


                        case 4:
                            Console.WriteLine("Den nezavisimosti Ameriki");
                            break;

                        case 5:
                            Console.WriteLine("Podgotovka k Rojdestvu");
                            break;


                        case 6:
                            Console.WriteLine("Privet Shestiklassnik");
                            break;


                        case 7:
                            Console.WriteLine("Den revolytsii");
                            break;


                        case 8:
                            Console.WriteLine("8 marta");
                            break;


                        case 9:
                            Console.WriteLine("Den rojdeniya");
                            break;


                        case 10:
                            Console.WriteLine("Den militsii");
                            break;


                        case 11:
                            Console.WriteLine("Padenie bashen vsemirnogo torgovogo cantra");
                            break;


                        case 12:
                            Console.WriteLine("Osvobojdenie Tiraspolya ot fashistov");
                            break;

                    }
                }
                else Console.WriteLine("Format C: complete!");
            } 
        }
   

    }
}
