/*
 * xUnit tests for three static methods of Классы, run on marking codes assembled by joining the
 * shared constants: naming a code's category, inserting GS separators, and cutting a code down to
 * its GTIN and serial. The same fixtures feed every test, so editing one constant changes the
 * expected results across all three.
 */
using Xunit;

namespace Pechat_Mark.Tests
{
    public class КлассыTests
    {
        // Parts of marking codes: 01 + GTIN, 21 + serial of 6, 7, 8 or 13 characters, 93 check code,
        // 91 key and 92 signature of 44 characters.
        const string GS = "\u001d";
        const string GTIN = "0104601234567893";
        /// <summary>
        /// Serial lengths count only the characters after the 21 prefix, so this one is 6.
        /// </summary>
        const string Серия6 = "21abc123";
        const string Серия7 = "21abc1234";
        const string Серия8 = "21abc12345";
        const string Серия13 = "21abcdefghijklm";
        const string Проверка = "93dGVz";
        const string Ключ = "91EE10";
        const string Подпись = "92dGVzdHNpZ25hdHVyZWZvcnRoZWV4YW1wbGVjb2RlMTIz";
        // Tobacco: GTIN 14, serial 7, then price and check code.
        const string Табак = "04601234567893abc1234" + "0AB1dGVz";
        const string ЛегкПром = "Легк. пром., Духи, Шины, Лекарства, БАД, Антисептик, Коляски, Велосипеды, Реабилитация, Оптоволокно, Радиоэлектроника";

        [Theory]
        [InlineData(GTIN + Серия6 + GS + Проверка, "[GS] Молочная продукция, Икра")]
        [InlineData(GTIN + Серия7 + Проверка, "[без GS] Альтернативная продукция, Пиво")]
        [InlineData(GTIN + Серия7 + GS + Проверка, "[GS] Альтернативная продукция, Пиво")]
        [InlineData(GTIN + Серия8 + Проверка, "[без GS] Молочная продукция")]
        [InlineData(GTIN + Серия13 + Ключ + Подпись, "[без GS] " + ЛегкПром)]
        [InlineData("", "Не определено")]
        public void ОпределитьТипКода_ИменуетКатегорию(string код, string тип)
        {
            Assert.Equal(тип, Классы.ОпределитьТипКода(код));
        }

        [Fact]
        public void ДополнитьКодМаркировкиGS_ВставляетGSНаСвоиМеста()
        {
            // The length is 16 + 15 + 6 + 46 = 83.
            var код83 = Классы.ДополнитьКодМаркировкиGS(GTIN + Серия13 + Ключ + Подпись);
            Assert.Equal(GTIN + Серия13 + GS + Ключ + GS + Подпись, код83);
            // Once separators are inserted, the same code moves from the "[без GS]" label to
            // "[GS]".
            Assert.Equal("[GS] " + ЛегкПром, Классы.ОпределитьТипКода(код83));
            Assert.Equal(GTIN + Серия13 + GS + Проверка, Классы.ДополнитьКодМаркировкиGS(GTIN + Серия13 + Проверка));
            // A GS that is already present must not be doubled.
            Assert.Equal(GTIN + Серия6 + GS + Проверка, Классы.ДополнитьКодМаркировкиGS(GTIN + Серия6 + GS + Проверка));
            Assert.Equal(Табак, Классы.ДополнитьКодМаркировкиGS(Табак));
        }

        [Fact]
        public void КодМаркировкиБезКриптоХвоста_ОставляетGTINИСерию()
        {
            Assert.Equal(GTIN + Серия13, Классы.КодМаркировкиБезКриптоХвоста(GTIN + Серия13 + GS + Ключ + GS + Подпись));
            Assert.Equal(GTIN + Серия13, Классы.КодМаркировкиБезКриптоХвоста(GTIN + Серия13 + Ключ + Подпись));
            Assert.Equal(Табак.Substring(0, 21), Классы.КодМаркировкиБезКриптоХвоста(Табак));
            // Input shorter than any full code comes back unchanged.
            Assert.Equal("4601234567893", Классы.КодМаркировкиБезКриптоХвоста("4601234567893"));
        }
    }
}
