/*
 * Reads a whole number from the console and prints one of eleven fixed messages for the values 1
 * through 11. It prints a separate fixed message for any value of 12 or more, or of 0 or less.
 */
using System;

namespace ConsoleApplication4
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Vvedi chislo: ");
            // Convert.ToInt16 parses into a short before widening to int, so non-numeric input or
            // values outside -32768..32767 throw before the switch. Null input at end of stream
            // yields 0, which reaches the range message.
            int num = Convert.ToInt16(Console.ReadLine());
            // The switch has no default, so values without a case print nothing here and are left
            // to the range check below.
            switch (num)
            {
                case 1:
                    Console.WriteLine("Privet pervoklassnik ");
                    break;
                case 2:
                    Console.WriteLine("Privet vtoroklassnik");
                    break;
                case 3:
                    Console.WriteLine("Privet treteklassnik");
                    break;
                case 4:
                    Console.WriteLine("Privet 4etveroklassnik");
                    break;
                case 5:
                    Console.WriteLine("Privet pyatiklassnik");
                    break;
                case 6:
                    Console.WriteLine("Privet Shestiklassnik");
                    break;
                case 7:
                    Console.WriteLine("Privet semiklassnik");
                    break;
                case 8:
                    Console.WriteLine("Privet vosmiklassnik");
                    break;
                case 9:
                    Console.WriteLine("Privet devyatiklassnik");
                    break;
                case 10:
                    Console.WriteLine("Privet desyatiklassnik");
                    break;
                case 11:
                    Console.WriteLine("Privet odinnadchatiklassnik");
                    break;
            }
            // This covers exactly the values the switch skipped. For example, 12 or -3 print this
            // line, while 1 through 11 never do.
            if (num >= 12 || num <= 0)
            {
                Console.WriteLine("Format C: complete!");
            }
        }
    }
}
