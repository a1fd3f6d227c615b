/*
 * Reads numbers from the console in four prompted rounds and prints two formula values, a
 * trapezoid's area, cylinder and cone volumes, and a first-quadrant check, reusing a, b, c and d
 * throughout.
 */
using System;


namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Vvedi znacheniya a i b:");
            // Parsing uses the current culture, and non-numeric text throws FormatException.
            double a = Convert.ToDouble(Console.ReadLine());
            double b = Convert.ToDouble(Console.ReadLine());

            double c = Math.Cos(a) / (Math.PI - 2 * a) + 16 * a * Math.Cos(a * b) - 2;
            Console.WriteLine("{0}", c);
            
            c = (1 + Math.Pow(Math.Sin(a + b), 2)) / (2 + Math.Abs(a - 2 * a / (1 + a * a * b * b))) + a;
            Console.WriteLine("{0}", c);


            Console.WriteLine("Vvedi osnovaniya trapecii i ugol pri bolsem osnovanii:");
            a = Convert.ToDouble(Console.ReadLine());
            b = Convert.ToDouble(Console.ReadLine());
            c = Convert.ToDouble(Console.ReadLine());
            // Leg length is half the base difference over the cosine of the angle converted to
            // radians; bases 10 and 4 at 60 degrees give 3 / 0.5 = 6.
            double d = Math.Abs(a - b) / 2 / Math.Cos(c * Math.PI / 180);
            // Height by Pythagoras: sqrt(36 - 9) ≈ 5.196, giving area (14 × 5.196) / 2 ≈ 36.37.
            d = Math.Sqrt(d * d - (a - b) * (a - b) / 4);
            d = (a + b) * d / 2;
            Console.WriteLine("Plowad trapecii = {0}", d);

            Console.WriteLine("Vvedi radius i visotu:");
            a = Convert.ToDouble(Console.ReadLine());
            b = Convert.ToDouble(Console.ReadLine());
            c = Math.PI * a*a* b;
            d = c / 3;
            Console.WriteLine("Ob'em cilindra= {0}   Ob'em konusa= {1}", c, d);

            Console.WriteLine("Vvedi koordinaty tochki:");
            a = Convert.ToDouble(Console.ReadLine());
            b = Convert.ToDouble(Console.ReadLine());
            // Strict comparisons make points on either axis count as outside.
            if (a > 0 && b > 0) Console.WriteLine("Tochka lejit v 1-oi koordinatnoi ploskosti"); else Console.WriteLine("Tochka ne lejit v 1-oi koordinatnoi ploskosti");

        }
    }
}
