/*
 * Main launcher window. Construction reads Lang and FbLogonURL from Patcher.ini into statics,
 * initialises Lang from them, then fills the title and checkbox label through Lang.Text. The
 * windowed-mode box is loaded from one ini key and written back to it on each click. RunGameFB
 * starts the GameExe path with the given key as its argument.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Ini;

namespace Patcher
{
    public partial class Form1 : Form
    {
        public static String szClientLang;
        public static String szFbLogonURL;

        // Patcher.ini in the working folder, section [Patcher].
        IniFile ini = new IniFile(null);

        public Form1()
        {
            szClientLang = ini.IniReadValue("Patcher", "Lang");
            szFbLogonURL = ini.IniReadValue("Patcher", "FbLogonURL");
            // Must come after the two reads, since Lang.init picks its table from szClientLang.
            Lang.init();

            InitializeComponent();

            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = Lang.Text("TITLE_TEXT", ver.Major.ToString(), ver.Minor.ToString());
            chkWindowMode.TextLabel = Lang.Text("WINDOWMODE_LABEL");
            // Only the exact string "1" checks the box, so a missing key (read as empty) leaves it
            // unchecked.
            chkWindowMode.Checked = ini.IniReadValue("Patcher", "WindowMode") == "1";
            btnFbLogin.Image = Lang.fbloginbtn;
        }

        private void chkWindowMode_Click(object sender, EventArgs e)
        {
            // Click subscribers see Checked already toggled, so this stores the new state as "1"
            // or "0".
            ini.IniWriteValue("Patcher", "WindowMode", chkWindowMode.Checked ? "1" : "0");
        }

        private void btnFbLogin_Click(object sender, EventArgs e)
        {
            new frmFbLogon().Show(this);
        }

        public void RunGameFB(String szAuthKey)
        {
            Process.Start(ini.IniReadValue("Patcher", "GameExe"), szAuthKey);
        }
    }
}
