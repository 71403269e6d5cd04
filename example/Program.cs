using System;

namespace Pechat_Mark
{
    internal class Program
    {
        // Prints each marking code given on the command line with its category, its identification
        // part and its form with GS separators; every GS is shown as <GS>.
        static void Main(string[] args)
        {
            foreach (var код in args)
            {
                var позиция = new Классы.ПозицияКода(код, Классы.ОпределитьТипКода(код));
                Console.WriteLine("Марка: " + Видимый(позиция.Марка));
                Console.WriteLine("Тип: " + позиция.Тип);
                Console.WriteLine("Без криптохвоста: " + Видимый(Классы.КодМаркировкиБезКриптоХвоста(код)));
                Console.WriteLine("С GS: " + Видимый(Классы.ДополнитьКодМаркировкиGS(код)));
                Console.WriteLine();
            }
        }

        static string Видимый(string код)
        {
            return код.Replace(((char)29).ToString(), "<GS>");
        }
    }
}
