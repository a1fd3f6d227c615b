/*
 * Fills a 3-by-5 grid with random digits 0 to 9 and prints it, then multiplies every row holding
 * the sought number by the entered factor. It prints the changed grid and the 1-based numbers of
 * the rows that matched.
 */
using System;

namespace ConsoleApplication2
{
    class Program
    {
        static void Main(string[] args)
        {
Random rand = new Random();
int i, j;
int kol_str = 3; //strok
int kol_stolb = 5; //stolb
int fid, vivod, umnozh;

int[,] mass = new int[kol_str, kol_stolb];
int[] probel = new int[kol_str];

Console.Write("Vvedi iskomoe chislo:");
fid = Convert.ToInt16(Console.ReadLine());

Console.Write("Na chto budem umnojat stroki:");
umnozh = Convert.ToInt16(Console.ReadLine());


for (i = 0; i < kol_str; i++)
{
    // The match count is reset for each row, so only matches within this row mark it.
    vivod = 0;
    probel[i] = 0;
    for (j = 0; j < kol_stolb; j++)
    {
        mass[i, j] = rand.Next(10);
        if (mass[i, j] == fid)
        {
            vivod++;
        }
        Console.Write("{0}\t", mass[i, j]);
    }
    Console.WriteLine("");
    if (vivod != 0)
    {
        // This runs after the row is printed, so the first printout keeps the original values;
        // with fid 7 and umnozh 2, row 3 7 1 becomes 6 14 2.
        for (j = 0; j < kol_stolb; j++)
        {
            mass[i, j] = mass[i, j] * umnozh;

        }
        probel[i] = 1;
    }
}
Console.WriteLine("");

for (i = 0; i < kol_str; i++)
{
    for (j = 0; j < kol_stolb; j++)
    {
        Console.Write("{0}\t", mass[i, j]);
    }
    Console.WriteLine("");
}
Console.Write("Nomera strok: ");
for (i = 0; i < kol_str; i++)
{
    if (probel[i] != 0)
        Console.Write("{0} ", (i + 1));

}
Console.WriteLine("");
        }
    }
}
