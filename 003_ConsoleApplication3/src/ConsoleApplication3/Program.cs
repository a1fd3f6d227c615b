/*
 * Reads a start, end and step, then prints x and 2·tan(x/2)+1 for each x from start up to end.
 */
using System;

namespace ConsoleApplication3
{
    class Program
    {
        static void Main(string[] args)
        {
            double a, b, c, d, e = 0.0;
            Console.WriteLine("Vvedi interval i shag:");
            a = Convert.ToDouble( Console.ReadLine());
            b = Convert.ToDouble(Console.ReadLine());
            c = Convert.ToDouble(Console.ReadLine());
            Console.Clear();
            Console.WriteLine("x \t F(x)");
            // Example: inputs 0, 1, 0.5 print x = 0, 0.5, 1; a step of zero or less never passes
            // the end.
            for (d = a; d <= b; d += c)
            { e = 2 * Math.Tan(d / 2) + 1;
                Console.WriteLine("{0}\t{1}",d,e);
            };


        }
    }
}
