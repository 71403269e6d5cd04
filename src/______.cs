/*
 * Restores and strips the parts of marking codes that use the group separator, character 29, as a
 * field delimiter, and names a code's product category from its length. ДополнитьКодМаркировкиGS
 * inserts missing separators at offsets fixed for each length. КодМаркировкиБезКриптоХвоста calls
 * it first and then cuts at the first separator, keeping only the identification part.
 * ОпределитьТипКода looks at the separator only where two categories share a length. The
 * separator-filled lengths it yields are the ones ОпределитьТипКода labels as the [GS] forms. Two
 * small holder classes pair a code or a GTIN with descriptive text.
 */
namespace Pechat_Mark
{
    /// <summary>
    /// Groups the nested holder types and the static code helpers; it keeps no state of its own.
    /// </summary>
    public class Классы
    {
        /// <summary>
        /// Holds a code string with a type string and a name. The name defaults to an empty string
        /// when omitted, and no value is checked.
        /// </summary>
        public class ПозицияКода
        {
            public string Марка { get; set; }
            public string Тип { get; set; }
            public string Название { get; set; }
            public ПозицияКода(string марка, string тип, string название = "")
            {
                this.Марка = марка;
                this.Тип = тип;
                this.Название = название;
            }
        }

        /// <summary>
        /// Pairs a GTIN string with a name; both are required by the constructor and stored as
        /// given.
        /// </summary>
        public class ПозицияGTIN
        {
            public string GTIN { get; set; }
            public string Название { get; set; }
            public ПозицияGTIN(string gtin, string название)
            {
                this.GTIN = gtin;
                this.Название = название;
            }
        }

        /// <summary>
        /// Because the separator is restored first, a 30-character code gets one at index 24 and
        /// comes back as its first 24 characters. A code of an unlisted length without a separator,
        /// such as a 13-digit EAN, is returned whole.
        /// </summary>
        public static string КодМаркировкиБезКриптоХвоста(string КодМаркировки)
        {
            // The identification part, 01 + GTIN + 21 + serial, stands before the first GS; a
            // tobacco code of 29 characters has no GS and keeps its first 21.
            var КодБезКХ = ДополнитьКодМаркировкиGS(КодМаркировки);
            var ПозицияGS = КодБезКХ.IndexOf((char)29);
            if (ПозицияGS != -1)
                КодБезКХ = КодБезКХ.Substring(0, ПозицияGS);
            else if (КодБезКХ.Length == 29)
                КодБезКХ = КодБезКХ.Substring(0, 21);

            return КодБезКХ;
        }
        /// <summary>
        /// A code that already holds any separator is returned untouched, so a second call adds
        /// nothing. Lengths outside the switch, including the 29-character tobacco code, also come
        /// back unchanged.
        /// </summary>
        public static string ДополнитьКодМаркировкиGS(string КодМаркировки)
        {
            var КодСGS = КодМаркировки;
            var GS = ((char)29).ToString();
            if (КодМаркировки.IndexOf((char)29) != -1)
                return КодСGS;

            // The tail's identifiers follow the serial at fixed places for each length; the second
            // GS is inserted first, so that both indexes are those of the code as given.
            switch (КодМаркировки.Length)
            {
                // Each insertion adds one character. For example, 30 becomes 31, which
                // ОпределитьТипКода tells apart from the 31-character separator-free code only by
                // the separator it now contains.
                case 30:
                    КодСGS = КодМаркировки.Insert(24, GS);
                    break;
                case 31:
                    КодСGS = КодМаркировки.Insert(25, GS);
                    break;
                case 32:
                    КодСGS = КодМаркировки.Insert(26, GS);
                    break;
                case 37:
                    КодСGS = КодМаркировки.Insert(31, GS);
                    break;
                case 40:
                case 76:
                    КодСGS = КодМаркировки.Insert(30, GS).Insert(24, GS);
                    break;
                case 41:
                    КодСGS = КодМаркировки.Insert(31, GS).Insert(25, GS);
                    break;
                // Example: an 83-character code gets separators at 37 and then 31. The first one
                // shifts to index 38 of the 85-character result, the length named as the [GS] form
                // of the same category.
                case 83:
                case 127:
                    КодСGS = КодМаркировки.Insert(37, GS).Insert(31, GS);
                    break;
                case 90:
                    КодСGS = КодМаркировки.Insert(44, GS).Insert(38, GS);
                    break;
            }

            return КодСGS;
        }
        /// <summary>
        /// Any length not listed, including an empty string, yields Не определено.
        /// </summary>
        public static string ОпределитьТипКода(string КодМаркировки)
        {
            string Результат = "Не определено";

            // A code with separators is one or two characters longer than its separator-free form.
            // Each such category therefore appears at two neighbouring lengths, for example 37 and
            // 38 or 83 and 85. A null code throws here, so callers must pass a string.
            switch (КодМаркировки.Length)
            {
                case 8:
                    Результат = "Обычная продукция EAN 8";
                    break;
                case 12:
                    Результат = "Обычная продукция EAN 12";
                    break;
                case 13:
                    Результат = "Обычная продукция EAN 13";
                    break;
                case 14:
                    Результат = "GTIN";
                    break;
                case 20:
                    Результат = "Шубы";
                    break;
                case 29:
                    Результат = "[non GS] Табачная продукция, НСП";
                    break;
                case 30:
                    Результат = "[без GS] Молочная продукция, Икра";
                    break;
                case 31:
                    // Only lengths 31 and 32 are shared by two categories, so only they check for
                    // a separator.
                    if (КодМаркировки.IndexOf((char)29) != -1)
                        Результат = "[GS] Молочная продукция, Икра";
                    else
                        Результат = "[без GS] Альтернативная продукция, Пиво";
                    break;
                case 32:
                    if (КодМаркировки.IndexOf((char)29) != -1)
                        Результат = "[GS] Альтернативная продукция, Пиво";
                    else
                        Результат = "[без GS] Молочная продукция";
                    break;
                case 33:
                    Результат = "[GS] Молочная продукция";
                    break;
                case 37:
                    Результат = "[без GS] Вода, Напитки, Соки, БАД, Антисептик, Оптоволокно, Радиоэлектроника, Титан, Пиво (уст.)";
                    break;
                case 38:
                    Результат = "[GS] Вода, Напитки, Соки, БАД, Антисептик, Оптоволокно, Радиоэлектроника, Титан, Пиво (уст.)";
                    break;
                case 40:
                    Результат = "[без GS] Молочная продукция вес";
                    break;
                case 41:
                    Результат = "[без GS] Пиво с объемом";
                    break;
                case 42:
                    Результат = "[GS] Молочная продукция вес";
                    break;
                case 43:
                    Результат = "[GS] Пиво с объемом";
                    break;
                case 68:
                    Результат = "Алкоголь PDF 417";
                    break;
                case 76:
                    Результат = "[без GS] Икра";
                    break;
                case 78:
                    Результат = "[GS] Икра";
                    break;
                case 83:
                    Результат = "[без GS] Легк. пром., Духи, Шины, Лекарства, БАД, Антисептик, Коляски, Велосипеды, Реабилитация, Оптоволокно, Радиоэлектроника";
                    break;
                case 85:
                    Результат = "[GS] Легк. пром., Духи, Шины, Лекарства, БАД, Антисептик, Коляски, Велосипеды, Реабилитация, Оптоволокно, Радиоэлектроника";
                    break;
                case 90:
                    Результат = "[без GS] Фотокамеры";
                    break;
                case 92:
                    Результат = "[GS] Фотокамеры";
                    break;
                case 127:
                    Результат = "[без GS] Обувь";
                    break;
                case 129:
                    Результат = "[GS] Обувь";
                    break;
                case 150:
                    Результат = "Алкоголь Datamatrix";
                    break;
            }

            return Результат;
        }
    }
}
