/// <summary>
/// Value type, so assignment copies it; default has null strings, zero grade.
/// </summary>
struct Employee
{
    public string name; //имя студента
    public string data; //дата экзамена
    public int ocenka; //оценка
}
