/*
 * Checks Form1 as started from Patcher.ini in the per-test folder: the title and checkbox label
 * follow the language in Lang, and a windowed-mode click is written back, so a second Form1 reads
 * the box as checked.
 */
using Xunit;

namespace Patcher.Tests
{
    public class StartTests : InWorkFolder
    {
        static TallaVio.CheckBox WindowMode(Form1 form)
        {
            return (TallaVio.CheckBox)form.Controls["chkWindowMode"];
        }

        [Fact]
        public void TheLauncherShowsTitleAndLabelInTheLanguageThatPatcherIniSets()
        {
            WriteIni("Lang=en\n");
            Program.mainForm = new Form1();
            Assert.Equal("Ver 1.0", Program.mainForm.Text);
            Assert.Equal("Windowed Mode", WindowMode(Program.mainForm).TextLabel);
        }

        [Fact]
        public void TheWindowedModeChoiceIsKeptAcrossARestart()
        {
            WriteIni("WindowMode=0\n");
            Click(WindowMode(new Form1()).Controls["label1"]);
            Assert.True(WindowMode(new Form1()).Checked);
        }
    }
}
