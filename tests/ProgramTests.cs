/*
 * Runs several console programs in-process and checks what they print. Run swaps standard input
 * and output around a program's Main. Numbers and Students then pull values out of the printed
 * lines. Where a program answers fixed input, the tests recompute the expected values. Where a
 * program fills its data at random, they instead check the printed answer against the printed
 * data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

// the programs share the console, and the student program the current folder
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        // runs the program's own Main with the typed lines on standard input and returns what it prints
        static string Run(string assembly, string input)
        {
            // The original console streams are kept so the finally block can put them back even
            // when Main throws; otherwise later tests would read and write through this test's
            // dead reader and writer.
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            StringWriter output = new StringWriter();
            // Invariant culture makes the programs print a '.' decimal point, which Numbers'
            // pattern and parse expect; it is not reset, so it stays in force for every later run.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            try
            {
                // The program is found by assembly name and its entry point is called with an
                // empty argument array; an exception thrown inside Main reaches the test wrapped
                // in a TargetInvocationException.
                Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetIn(oldIn);
                Console.SetOut(oldOut);
            }
            return output.ToString();
        }

        /// <summary>
        /// Extracts every number in a line, in order. For example, "x = -1.5E-3, y = 2" gives
        /// [-0.0015, 2]. The exponent must use a capital E, and a date such as 12.05.12 splits into
        /// 12.05 and 12.
        /// </summary>
        static double[] Numbers(string line)
        {
            return Regex.Matches(line, @"-?\d+(\.\d+)?(E[-+]?\d+)?").Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
        }

        // each list that the student program prints under its header: "name date grade" rows joined by ", "
        static string[] Students(string input)
        {
            // The printed text is split at each table header and the text before the first header
            // is dropped. Each piece is cut at the first "Программа", so every list must be
            // followed by that word or Substring throws. Each row's runs of spaces collapse to
            // one, and the rows are joined with ", ".
            return Run("Students", input).Split("ФИО          Дата    Оценка").Skip(1)
                .Select(list => string.Join(", ", list.Substring(0, list.IndexOf("Программа")).Split('\n', StringSplitOptions.RemoveEmptyEntries)
                    .Select(row => string.Join(" ", row.Split(' ', StringSplitOptions.RemoveEmptyEntries))))).ToArray();
        }

        [Fact]
        public void Formulas_TrapezoidCylinderConeQuadrant()
        {
            // The seven values feed the formulas, a trapezoid, and a cylinder and cone. The two
            // lines appended on each run are the point's coordinates.
            string input = "1\n2\n10\n4\n60\n2\n3\n";
            string[] lines = Run("ConsoleApplication1", input + "1\n1\n").Split('\n');
            // The third argument compares the doubles rounded to 9 decimal places.
            Assert.Equal(Math.Cos(1) / (Math.PI - 2) + 16 * Math.Cos(2) - 2, Numbers(lines[1])[0], 9);
            Assert.Equal((1 + Math.Pow(Math.Sin(3), 2)) / (2 + Math.Abs(1 - 2.0 / 5)) + 1, Numbers(lines[2])[0], 9);
            Assert.Equal(21 * Math.Sqrt(3), Numbers(lines[4])[0], 9);
            // For the inputs 2 and 3, the cone is expected at one third of the cylinder: 12π / 3 =
            // 4π.
            Assert.Equal(12 * Math.PI, Numbers(lines[6])[0], 9);
            Assert.Equal(4 * Math.PI, Numbers(lines[6])[1], 9);
            Assert.Equal("Tochka lejit v 1-oi koordinatnoi ploskosti", lines[8]);
            // Only the point's first coordinate changes, from 1 to -1, which turns the last answer
            // negative.
            Assert.Equal("Tochka ne lejit v 1-oi koordinatnoi ploskosti", Run("ConsoleApplication1", input + "-1\n1\n").Split('\n')[8]);
        }

        [Fact]
        public void Students_EnterSearchSortWriteRead()
        {
            string old = Directory.GetCurrentDirectory();
            // A fresh temporary folder is made the current directory, so the file the program
            // writes and reads is isolated here and removed afterwards.
            string folder = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(folder);
            try
            {
                // The five lists come from searches by name Ivanov, by date 15.04.12 and by grade
                // 4. Then come a grade range 4 to 5 and a sort by name. After that the records are
                // written to the file.
                Assert.Equal(new[] {
                    "Ivanov 12.05.12 5",
                    "Sidorov 15.04.12 3",
                    "Petrov 21.05.12 4",
                    "Ivanov 12.05.12 5, Petrov 21.05.12 4",
                    "Ivanov 12.05.12 5, Petrov 21.05.12 4, Sidorov 15.04.12 3" },
                    Students("3\n10\nSidorov\n15.04.12\n3\nIvanov\n12.05.12\n5\nPetrov\n21.05.12\n4\n" +
                        "1\nIvanov\n\n2\n15.04.12\n\n3\n4\n\n5\n4\n5\n\n8\n\n9\nw\n0\n"));
                // A new run reads the file back and its records keep the name order they were
                // saved in, proving the file survives between runs.
                Assert.Equal(new[] { "Ivanov 12.05.12 5, Petrov 21.05.12 4, Sidorov 15.04.12 3" }, Students("3\n9\nr\n5\n1\n5\n\n0\n"));
                // fewer students than lines in the file: the rest are left out; more: the records without a date sort first and fall outside any range
                Assert.Equal(new[] { "Ivanov 12.05.12 5, Petrov 21.05.12 4" }, Students("2\n9\nr\n5\n1\n5\n\n0\n"));
                Assert.Equal(new[] { "0, Sidorov 15.04.12 3, Ivanov 12.05.12 5, Petrov 21.05.12 4", "Sidorov 15.04.12 3, Ivanov 12.05.12 5" },
                    Students("4\n9\nr\n7\n\n4\n01.01.12\n20.05.12\n\n0\n"));
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                // The folder is deleted with its contents after the original directory is
                // restored, since a folder in use as current directory may not be removable.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// In the second case, the date range 15.11.11 to 10.02.13 keeps both endpoints, B and E.
        /// It drops A (16.10.11) and D (09.03.13), and lists the survivors in entry order. In the
        /// third case, Cox precedes Crane because 'o' sorts before 'r'.
        /// </summary>
        [Theory]
        [InlineData("3\n10\nIvanov\n12.05.12\n5\nPetrov\n21.05.12\n4\nSidorov\n15.04.12\n3\n7\n",
            "Sidorov 15.04.12 3, Ivanov 12.05.12 5, Petrov 21.05.12 4")]
        [InlineData("5\n10\nA\n16.10.11\n2\nB\n10.02.13\n3\nC\n01.01.12\n4\nD\n09.03.13\n5\nE\n15.11.11\n5\n4\n15.11.11\n10.02.13\n",
            "B 10.02.13 3, C 01.01.12 4, E 15.11.11 5")]
        [InlineData("3\n10\nDavis\n02.02.12\n4\nCox\n03.02.12\n3\nCrane\n01.02.12\n5\n6\n",
            "Cox 03.02.12 3, Crane 01.02.12 5, Davis 02.02.12 4")]
        public void Students_SortByDateRangeByDateSortByName(string input, string expected)
        {
            // Each case ends with the same blank line and 0 that close the sessions in the test
            // above.
            Assert.Equal(new[] { expected }, Students(input + "\n0\n"));
        }

        [Fact]
        public void RandomArray_ProductsLeaveZeroOut()
        {
            bool zero = false;
            // The array is random, so the program is run up to 200 times, stopping once a run
            // produces a zero.
            for (int run = 0; run < 200 && !zero; run++)
            {
                string[] lines = Run("2", "").Split('\n');
                double[] a = Numbers(lines[0]);
                zero = a.Contains(0);
                // The products start at 1.0, so a side with no numbers counts as 1. Zeros fall in
                // neither product; for [-2, 0, 3] the products are -2 and 3.
                double negatives = a.Where(x => x < 0).Aggregate(1.0, (p, x) => p * x);
                double positives = a.Where(x => x > 0).Aggregate(1.0, (p, x) => p * x);
                Assert.Equal(new[] { negatives, positives }, Numbers(lines[1]));
                // For that example, |-2| < 3 selects the message for the positive product.
                Assert.Equal(Math.Abs(negatives) > positives ? "Proisvedenie otricatelnix bolshe"
                    : Math.Abs(negatives) < positives ? "Proisvedenie polojitelnix bol6e" : "Proisvedeniya ravni", lines[2]);
            }
            // Fails if no run ever contained a zero, so the zero case is known to have been
            // exercised.
            Assert.True(zero);
        }

        [Fact]
        public void Points_FarthestPair()
        {
            string[] lines = Run("ConsoleApplication2", "").Split('\n');
            // The first line holds three points as x, y pairs. The second holds the chosen pair's
            // four coordinates followed by their distance.
            double[] p = Numbers(lines[0]), answer = Numbers(lines[1]);
            double max = 0;
            // Indices step by 2 to visit each point's x with its y at i + 1; a point paired with
            // itself adds distance 0.
            for (int i = 0; i < 6; i += 2)
                for (int j = 0; j < 6; j += 2)
                    max = Math.Max(max, double.Hypot(p[i] - p[j], p[i + 1] - p[j + 1]));
            Assert.Equal(max, answer[4], 9);
            // The printed pair must actually lie at the maximum distance, not just the printed
            // number.
            Assert.Equal(max, double.Hypot(answer[0] - answer[2], answer[1] - answer[3]), 9);
        }

        [Fact]
        public void Table_IntervalAndStep()
        {
            string[] lines = Run("ConsoleApplication3", "0\n1\n0.5\n").Split('\n');
            double f = 0;
            for (int i = 0; i < 3; i++)
            {
                f = 2 * Math.Tan(i * 0.5 / 2) + 1;
                Assert.Equal(i * 0.5, Numbers(lines[2 + i])[0]);
                Assert.Equal(f, Numbers(lines[2 + i])[1], 9);
            }
            // The line after the row for x = 1 must be empty, so the table ends at the interval's
            // end without an extra row.
            Assert.Equal("", lines[5]);
        }

        [Fact]
        public void Matrix_RowsWithSmallestAndLargestSum()
        {
            string[] lines = Run("RowSums", "").Split('\n');
            // The first three lines are the matrix rows. The next two print a sum followed by the
            // row that has it.
            double[][] rows = lines.Take(3).Select(Numbers).ToArray();
            double[] min = Numbers(lines[3]), max = Numbers(lines[4]);
            Assert.Equal(rows.Min(r => r.Sum()), min[0]);
            Assert.Equal(rows.Max(r => r.Sum()), max[0]);
            // The printed row must match some matrix row value for value and also carry its sum.
            Assert.Contains(rows, r => r.SequenceEqual(min.Skip(1)) && r.Sum() == min[0]);
            Assert.Contains(rows, r => r.SequenceEqual(max.Skip(1)) && r.Sum() == max[0]);
        }

        [Fact]
        public void Matrix_RowsHoldingTheNumberMultiplied()
        {
            for (int run = 0; run < 10; run++)
            {
                // The inputs are the number to look for, 3, and the factor, 2. The matrix is
                // random, hence ten runs.
                string[] lines = Run("N3", "3\n2\n").Split('\n');
                List<double> listed = new List<double>();
                for (int i = 0; i < 3; i++)
                {
                    double[] row = Numbers(lines[i]);
                    bool found = row.Contains(3);
                    Assert.Equal(row.Select(x => found ? x * 2 : x), Numbers(lines[4 + i]));
                    if (found) listed.Add(i + 1);
                }
                Assert.Equal(listed, Numbers(lines[7]));
            }
        }

        [Theory]
        [InlineData("ConsoleApplication4", "5", "Privet pyatiklassnik")]
        [InlineData("ConsoleApplication4", "12", "Format C: complete!")]
        [InlineData("ConsoleApplication6", "8", "8 marta")]
        [InlineData("ConsoleApplication6", "13", "Format C: complete!")]
        public void Switch_AnswersTheNumber(string assembly, string input, string expected)
        {
            // The whole output is compared: the prompt, a line break, the answer and a final line
            // break.
            Assert.Equal("Vvedi chislo: \n" + expected + "\n", Run(assembly, input + "\n"));
        }
    }
}
