/*
 * Exercises IniFile against test.ini in a fresh working folder given by InWorkFolder. Each test
 * writes through IniWriteValue and checks what IniReadValue, or the raw file, gives back, covering
 * replacement, removal by null value or null key, empty reads, the null section, the length limit
 * and non-Latin text.
 */
using System.IO;
using Ini;
using Xunit;

namespace Patcher.Tests
{
    public class IniFileTests : InWorkFolder
    {
        readonly IniFile ini;

        public IniFileTests()
        {
            // A relative name, so the file lands in the per-test folder and each test starts with
            // no file.
            ini = new IniFile("test.ini");
        }

        [Fact]
        public void AWrittenValueReadsBack()
        {
            ini.IniWriteValue("Patcher", "Lang", "en");
            Assert.Equal("en", ini.IniReadValue("Patcher", "Lang"));
        }

        [Fact]
        public void WritingAKeyAgainReplacesItsValue()
        {
            ini.IniWriteValue("Patcher", "Lang", "en");
            ini.IniWriteValue("Patcher", "Lang", "th");
            Assert.Equal("th", ini.IniReadValue("Patcher", "Lang"));
        }

        [Fact]
        public void ANullValueRemovesTheKeyAlone()
        {
            ini.IniWriteValue("Patcher", "Lang", "en");
            ini.IniWriteValue("Patcher", "GameExe", "game");
            ini.IniWriteValue("Patcher", "Lang", null);
            Assert.Equal("", ini.IniReadValue("Patcher", "Lang"));
            Assert.Equal("game", ini.IniReadValue("Patcher", "GameExe"));
        }

        [Fact]
        public void ANullKeyRemovesTheSectionAndLeavesTheOthers()
        {
            ini.IniWriteValue("A", "k", "1");
            ini.IniWriteValue("B", "k", "2");
            ini.IniWriteValue("A", "j", "3");
            Assert.Equal("3", ini.IniReadValue("A", "j"));
            ini.IniWriteValue("A", null, null);
            Assert.Equal("", ini.IniReadValue("A", "k"));
            Assert.Equal("", ini.IniReadValue("A", "j"));
            Assert.Equal("2", ini.IniReadValue("B", "k"));
        }

        [Fact]
        public void AMissingFileSectionOrKeyReadsEmpty()
        {
            // Read before any write, while test.ini does not exist yet.
            Assert.Equal("", ini.IniReadValue("Patcher", "Lang"));
            ini.IniWriteValue("Patcher", "Lang", "en");
            Assert.Equal("", ini.IniReadValue("Other", "Lang"));
            Assert.Equal("", ini.IniReadValue("Patcher", "GameExe"));
        }

        [Fact]
        public void ANullSectionIsTheAssemblysName()
        {
            ini.IniWriteValue(null, "Lang", "en");
            // Read back under Patcher, which is what the null section resolved to when writing.
            Assert.Equal("en", ini.IniReadValue("Patcher", "Lang"));
        }

        [Fact]
        public void AValueLongerThan254CharactersComesBackCut()
        {
            ini.IniWriteValue("Patcher", "Long", new string('x', 300));
            // 300 characters written and 254 read back: a read returns at most 254 characters.
            Assert.Equal(new string('x', 254), ini.IniReadValue("Patcher", "Long"));
        }

        [Fact]
        public void ThaiTextIsKeptInTheFileAndReadsBack()
        {
            ini.IniWriteValue("Patcher", "Label", "ตั้งค่าโหมดหน้าต่าง");
            // Checks the file text itself and not only the read-back, so the characters are stored
            // as written rather than replaced.
            Assert.Contains("Label=ตั้งค่าโหมดหน้าต่าง", File.ReadAllText("test.ini"));
            Assert.Equal("ตั้งค่าโหมดหน้าต่าง", ini.IniReadValue("Patcher", "Label"));
        }
    }
}
