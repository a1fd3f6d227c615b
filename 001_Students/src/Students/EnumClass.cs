/*
 * Runs a console menu over a fixed-size array of student records (name, exam date string, grade)
 * kept in a local array inside Main. menu prints the choices and returns the number typed. Main
 * loops until 0 and dispatches on that number to exact-match searches, range searches, in-place
 * selection sorts, loading or saving Data.txt, or re-entering every record. Records hold default
 * values (null strings, grade 0) until option 10 or a file read fills them. Searches and sorts act
 * on whatever the array holds at that moment.
 */
using System;
using System.IO;
using System.Runtime;

class EnumClass
{
    /// <summary>
    /// Non-numeric input makes Convert.ToInt16 throw. A number outside 0..10 matches no branch in
    /// Main, so the menu is simply shown again.
    /// </summary>
    public static int menu()
    {
        int z;
        Console.WriteLine("Что будем делать?");
        Console.WriteLine("1 - поиск по имени");
        Console.WriteLine("2 - поиск по дате");
        Console.WriteLine("3 - поиск по оценке");
        Console.WriteLine("4 - поиск диапазона по дате");
        Console.WriteLine("5 - поиск диапазона по оценке");
        Console.WriteLine("6 - упорядочить по имени");
        Console.WriteLine("7 - упорядочить по дате");
        Console.WriteLine("8 - упорядочить по оценке");
        Console.WriteLine("9 - чтение/запись");
        Console.WriteLine("10 - ввод новых данных");
        Console.WriteLine("0 - выход");
        z = Convert.ToInt16(Console.ReadLine());
        return z;
    }

    static int Main(string[] args)
    {
        int n, i;
        // Starts non-zero only so the loop body runs once. The first menu call replaces it before
        // any branch tests it.
        int menu1 = 10;
        //перемен для сохранения значения для сравнения
        int temp1 = 0, temp2 = 0, temp3 = 0, ii = 0;

        Console.Write("Кол-во студентов, сдающих экзамен: ");
        // n fixes the array size for the whole run. Reading, entering and every loop below handle
        // exactly n records.
        n = Convert.ToInt16(Console.ReadLine());
        // Employee is a struct, so each element starts with a null name, null data and grade 0.
        Employee[] students = new Employee[n]; //массив экземпляров структуры

        string str = "", str1;

        while (menu1 != 0)
        {
            Console.Clear();
            menu1 = menu();
            Console.Clear();
            if (menu1 == 1)
            {
                Console.Write("ФИО: ");
                str = Console.ReadLine();
                Console.Clear();
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    // Uses exact, case-sensitive string equality, so extra spaces in the typed
                    // name make a record fail to match.
                    if (students[i].name == str)
                        Console.WriteLine("{0}  {1}  {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 2)
            {
                Console.Write("Дата: ");
                str = Console.ReadLine();
                Console.Clear();
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    if (students[i].data == str)
                        Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 3)
            {
                Console.Write("Оценка: ");
                temp1 = Convert.ToInt16(Console.ReadLine());
                Console.Clear();
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    if (students[i].ocenka == temp1)
                        Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 4)
            {
                Console.Write("С даты: ");
                str = Console.ReadLine();
                Console.Write("По дату: ");
                str1 = Console.ReadLine();
                // Builds a comparable key from character positions 6-7, then 3-4, then 0-1.
                // Convert.ToInt16 on a char gives its character code, not its digit. Digit codes
                // differ by exactly the digit difference, so comparing keys still compares those
                // digit pairs in that order. For example "05.03.21" gives
                // 50*100000+49*10000+48*1000+51*100+48*10+53 = 5543633. Input shorter than 8
                // characters throws IndexOutOfRangeException.
                temp1 = Convert.ToInt16(str[6]) * 100000 + Convert.ToInt16(str[7]) * 10000 + Convert.ToInt16(str[3]) * 1000 + Convert.ToInt16(str[4]) * 100 + Convert.ToInt16(str[0]) * 10 + Convert.ToInt16(str[1]);
                temp2 = Convert.ToInt16(str1[6]) * 100000 + Convert.ToInt16(str1[7]) * 10000 + Convert.ToInt16(str1[3]) * 1000 + Convert.ToInt16(str1[4]) * 100 + Convert.ToInt16(str1[0]) * 10 + Convert.ToInt16(str1[1]);
                Console.Clear();
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    // Uses the same key for each stored date. A null date passes null to
                    // Convert.ToInt16(object), which yields 0 for every position.
                    temp3 = Convert.ToInt16(students[i].data?[6]) * 100000 + Convert.ToInt16(students[i].data?[7]) * 10000 + Convert.ToInt16(students[i].data?[3]) * 1000 + Convert.ToInt16(students[i].data?[4]) * 100 + Convert.ToInt16(students[i].data?[0]) * 10 + Convert.ToInt16(students[i].data?[1]);
                    // Both bounds are inclusive. If the "from" key is greater than the "to" key,
                    // nothing is printed.
                    if (temp1 <= temp3 && temp3 <= temp2)
                        Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 5)
            {
                Console.Write("C оценки: ");
                temp1 = Convert.ToInt16(Console.ReadLine());
                Console.Write("До оценки: ");
                temp2 = Convert.ToInt16(Console.ReadLine());
                Console.Clear();
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    // Inclusive range: grades equal to either bound are listed.
                    if (students[i].ocenka >= temp1 && students[i].ocenka <= temp2)
                        Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 6)
            {
                //сортировка по имени
                Console.Clear();
                // Selection sort: for each position id, the scan finds the index of the smallest
                // name from id onward, then the three fields are swapped. Swapping every field
                // amounts to swapping whole struct elements.
                for (int id = 0; id < n; id++)
                {
                    temp3 = id;
                    for (ii = id; ii < n; ii++)
                    {
                        // string.Compare is culture-sensitive and places null before any non-null
                        // string, so records with no name come first. Only a strictly smaller name
                        // moves temp3, so ties keep their current order at that step.
                        if (string.Compare(students[ii].name, students[temp3].name) < 0)
                            temp3 = ii;
                    }
                    temp2 = students[id].ocenka;
                    students[id].ocenka = students[temp3].ocenka;
                    students[temp3].ocenka = temp2;
                    str = students[id].data;
                    students[id].data = students[temp3].data;
                    students[temp3].data = str;
                    str = students[id].name;
                    students[id].name = students[temp3].name;
                    students[temp3].name = str;
                }
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 7)
            {
                Console.Clear();
                for (int id = 0; id < n; id++) //сортировка по дате
                {
                    temp3 = id;
                    int buffer1 = Convert.ToInt16(students[id].data?[6]) * 100000 + Convert.ToInt16(students[id].data?[7]) * 10000 + Convert.ToInt16(students[id].data?[3]) * 1000 + Convert.ToInt16(students[id].data?[4]) * 100 + Convert.ToInt16(students[id].data?[0]) * 10 + Convert.ToInt16(students[id].data?[1]), buffer2 = 0; //запись без даты (не введена) даёт 0 и идёт первой
                    // buffer1 carries the smallest key found so far, so each pass computes only
                    // the key of record ii. A key that is merely equal does not replace it.
                    for (ii = id; ii < n; ii++)
                    {
                        buffer2 = Convert.ToInt16(students[ii].data?[6]) * 100000 + Convert.ToInt16(students[ii].data?[7]) * 10000 + Convert.ToInt16(students[ii].data?[3]) * 1000 + Convert.ToInt16(students[ii].data?[4]) * 100 + Convert.ToInt16(students[ii].data?[0]) * 10 + Convert.ToInt16(students[ii].data?[1]);
                        if (buffer1 > buffer2)
                        {
                            temp3 = ii;
                            buffer1 = buffer2;
                        }
                    }
                    temp2 = students[id].ocenka;
                    students[id].ocenka = students[temp3].ocenka;
                    students[temp3].ocenka = temp2;
                    str = students[id].data;
                    students[id].data = students[temp3].data;
                    students[temp3].data = str;
                    str = students[id].name;
                    students[id].name = students[temp3].name;
                    students[temp3].name = str;
                }
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 8)
            {
                Console.Clear();
                for (int id = 0; id < n; id++) //сортировка по оценке
                {
                    temp3 = id;
                    for (ii = id; ii < n; ii++)
                    {
                        // Strictly greater selects the maximum, so grades end up in descending
                        // order, unlike the ascending name and date sorts.
                        if (students[ii].ocenka > students[temp3].ocenka)
                            temp3 = ii;
                    }
                    temp2 = students[id].ocenka;
                    students[id].ocenka = students[temp3].ocenka;
                    students[temp3].ocenka = temp2;
                    str = students[id].data;
                    students[id].data = students[temp3].data;
                    students[temp3].data = str;
                    str = students[id].name;
                    students[id].name = students[temp3].name;
                    students[temp3].name = str;
                }
                Console.WriteLine("ФИО          Дата    Оценка");
                for (i = 0; i < n; i++)
                {
                    Console.WriteLine("{0}  {1}     {2}", students[i].name, students[i].data, students[i].ocenka);
                }
                Console.ReadLine();
            }
            if (menu1 == 9)
            {
                i = 0;
                string[] words = new string[3];
                Console.Clear();
                Console.WriteLine("Чтение - r, чтение - w:");
                // Convert.ToChar throws unless exactly one character is typed. Any character other
                // than 'r' or 'w' does nothing.
                char c = Convert.ToChar(Console.ReadLine());
                if (c == 'r') // осуществление чтения файла и запись в массив
                {
                    // The relative path resolves against the working directory. A missing file
                    // throws and leaves the loop.
                    StreamReader file1 = new StreamReader("Data.txt");
                    // Stops after n records or at end of file. If the file has fewer lines, the
                    // remaining array elements keep their previous values.
                    while (i < n && (str = file1.ReadLine()) != null)
                    {
                        // Each line must be name)date)grade. A line with fewer than three parts
                        // throws on words[2]. A ')' inside a name or date shifts the fields.
                        words = str.Split(')');
                        students[i].name = words[0];
                        students[i].data = words[1];
                        // A non-numeric grade field throws FormatException, and any records filled
                        // before that line stay changed.
                        students[i].ocenka = Convert.ToInt16(words[2]);
                        i++;
                        str = "";
                    }
                    file1.Close();
                }
                if (c == 'w') //запись в файл
                {
                    // Overwrites Data.txt with all n records in the same ')'-separated form that
                    // the 'r' branch parses. Null names or dates are written as empty fields.
                    StreamWriter file1 = new StreamWriter("Data.txt");
                    for (i = 0; i < n; i++)
                    {
                        file1.Write(students[i].name + ')');
                        file1.Write(students[i].data + ')');
                        file1.WriteLine(students[i].ocenka);
                    }
                    file1.Close();
                }
            }
            if (menu1 == 10)
            {
                // Replaces every record in order. There is no way to edit one record or keep
                // earlier ones.
                for (i = 0; i < n; i++)
                {
                    Console.Clear();
                    Console.Write("ФИО: ");
                    students[i].name = Console.ReadLine();
                    Console.Write("Число сдачи экзамена: ");
                    students[i].data = Console.ReadLine();
                    Console.Write("Оценка: ");
                    // A non-numeric grade throws FormatException. Records entered before it stay
                    // changed.
                    students[i].ocenka = Convert.ToInt16(Console.ReadLine());
                }
            }
            // Printed after every pass, but the next pass clears the screen, so it stays visible
            // only after choosing 0.
            Console.Write("Программа завершает работу ");
        }
        return 0;
    }
}
