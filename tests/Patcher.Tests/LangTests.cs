/*
 * Tests Lang's tables and Text formatting by setting Form1.szClientLang, clearing Lang.dict and
 * rerunning Lang.init, then copying the dictionary so that later inits do not change the returned
 * result.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Patcher.Tests
{
    public class LangTests
    {
        static Dictionary<string, string> InitWith(string lang)
        {
            Form1.szClientLang = lang;
            // Cleared first, so keys from an earlier language or test do not stay behind in the
            // shared static table.
            Lang.dict.Clear();
            Lang.init();
            return new Dictionary<string, string>(Lang.dict);
        }

        [Fact]
        public void OnlyTheExactEnPicksEnglish()
        {
            Assert.Equal("Windowed Mode", InitWith("en")["WINDOWMODE_LABEL"]);
            // Other case, a trailing space and null all fall back to the Thai table.
            foreach (string other in new[] { "EN", "en ", "th", null })
                Assert.Equal("ตั้งค่าโหมดหน้าต่าง", InitWith(other)["WINDOWMODE_LABEL"]);
        }

        [Fact]
        public void EveryKeyOfOneLanguageIsInTheOther()
        {
            Assert.Equal(InitWith("en").Keys.OrderBy(k => k), InitWith("th").Keys.OrderBy(k => k));
        }

        [Fact]
        public void TextFillsEveryPlaceholderInArgumentOrder()
        {
            InitWith("en");
            Lang.dict["TWICE"] = "{0}/{0}";
            Assert.Equal("Ver 2.15", Lang.Text("TITLE_TEXT", "2", "15"));
            Assert.Equal("a/a", Lang.Text("TWICE", "a"));
            Assert.Equal("Ver 2.{1}", Lang.Text("TITLE_TEXT", "2"));
            Assert.Equal("Ver 2.15", Lang.Text("TITLE_TEXT", "2", "15", "extra"));
            // With "{1}" as the first argument, "Ver {0}.{1}" becomes "Ver {1}.{1}" and then "Ver
            // 15.15", so placeholders are replaced one argument at a time, in order.
            Assert.Equal("Ver 15.15", Lang.Text("TITLE_TEXT", "{1}", "15"));
        }

        [Fact]
        public void TextOfAMissingKeyIsTheKeyItself()
        {
            InitWith("en");
            Assert.Equal("NO_SUCH_KEY", Lang.Text("NO_SUCH_KEY", "1"));
        }

        [Fact]
        public void TextWithANullArgumentIsTheTableTextFollowedByTheKey()
        {
            InitWith("en");
            Assert.Equal("Ver {0}.{1}TITLE_TEXT", Lang.Text("TITLE_TEXT", null, "15"));
        }
    }
}
