/*
 * Process-wide static state: a version number, initially empty code and GTIN arrays, two flags
 * starting true and a selector starting at zero.
 */
namespace Pechat_Mark
{
    internal class Глобальные_данные
    {
        public static int Версия = 1;

        public static Классы.ПозицияКода[] Коды = [];
        public static Классы.ПозицияGTIN[] GTINS = [];
        public static bool ИспользоватьРазделениеPDF = true;
        public static byte СистемаРаспознанияКодов = 0;
        public static bool УведомлятьПриОшибкеРаспознавания = true;
    }
}
