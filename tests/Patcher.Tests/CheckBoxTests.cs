/*
 * Tests TallaVio.CheckBox hosted in a shown form by raising clicks on its child parts by name
 * through InWorkFolder.Click, reading the mark as the visibility of pictureBox2. They check that
 * clicks toggle Checked and the mark, and that EnabledChk off blocks toggling and recolours the
 * caption. They also check that Click subscribers see the new state and that the tooltip title is
 * fixed when the hint is set.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Patcher.Tests
{
    public class CheckBoxTests : IDisposable
    {
        readonly Form form = new Form();
        readonly TallaVio.CheckBox chk = new TallaVio.CheckBox();

        public CheckBoxTests()
        {
            form.Controls.Add(chk);
            // Shown so that Visible reflects what the checkbox sets: a child of a hidden form
            // reads Visible as false, which would make Mark always false.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        Control Part(string name)
        {
            return chk.Controls[name];
        }

        bool Mark
        {
            get { return Part("pictureBox2").Visible; }
        }

        [Fact]
        public void AClickOnTheLabelOrEitherImageTogglesCheckedAndTheMark()
        {
            // The box image lies under the mark, which covers it while shown.
            foreach (string part in new[] { "pictureBox1", "pictureBox2", "label1" })
            {
                bool before = chk.Checked;
                InWorkFolder.Click(Part(part));
                Assert.Equal(!before, chk.Checked);
                Assert.Equal(chk.Checked, Mark);
            }
        }

        [Fact]
        public void WithEnabledChkOffAClickChangesNothingAndTheCaptionColourChanges()
        {
            Color enabled = Part("label1").ForeColor;
            chk.EnabledChk = false;
            Assert.NotEqual(enabled, Part("label1").ForeColor);
            chk.Checked = true;
            foreach (string part in new[] { "pictureBox2", "pictureBox1", "label1" })
                InWorkFolder.Click(Part(part));
            Assert.True(chk.Checked);
            Assert.True(Mark);
        }

        [Fact]
        public void AClickSubscriberIsReachedFromAChildAndSeesTheNewState()
        {
            bool? seen = null;
            chk.Click += (s, e) => seen = chk.Checked;
            InWorkFolder.Click(Part("label1"));
            Assert.True(seen);
        }

        [Fact]
        public void TheHintTitleIsTheLabelAsItWasWhenTheHintWasSet()
        {
            chk.TextLabel = "Windowed Mode";
            chk.TextBoxHint = "hint";
            chk.TextLabel = "Other";
            // The tooltip is private, so it is read by reflection from the field toolTip1.
            ToolTip tip = (ToolTip)typeof(TallaVio.CheckBox)
                .GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chk);
            Assert.Equal("Windowed Mode", tip.ToolTipTitle);
        }
    }
}
