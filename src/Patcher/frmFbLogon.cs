using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace Patcher
{
    public partial class frmFbLogon : Form
    {
        String szFacebookLogin;

        public frmFbLogon()
        {
            InitializeComponent();
        }

        /// <summary>
        ///    Parse a query string into a NameValueCollection for easy access
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static NameValueCollection ParseQueryString(string s)
        {
            NameValueCollection nvc = new NameValueCollection();

            // remove anything other than query string from url
            if (s.Contains("?"))
            {
                // Cuts through the first '?', so a full URL and Uri.Query, which begins with '?',
                // both parse the same way.
                s = s.Substring(s.IndexOf('?') + 1);
            }

            foreach (string vp in Regex.Split(s, "&"))
            {
                string[] singlePair = vp.Split(new char[] { '=' }, 2);
                // The value is all that follows the first '=', so a value may hold '=' itself.
                // A bare name is stored with an empty value. Values are not URL-decoded, and
                // NameValueCollection joins a repeated name into one comma-separated value.
                if (singlePair.Length == 2)
                {
                    nvc.Add(singlePair[0], singlePair[1]);
                }
                else
                {
                    //Something else other than id=123
                    nvc.Add(singlePair[0], string.Empty);
                }
            }

            return nvc;
        }

        private void frmFbLogon_Load(object sender, EventArgs e)
        {
            szFacebookLogin = Form1.szFbLogonURL;
        }

        private void frmFbLogon_Shown(object sender, EventArgs e)
        {
            // Navigation starts in Shown, after Load has copied the address.
            webBrowser1.Navigate(szFacebookLogin);
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Uri u = webBrowser1.Url;

            // Sign-in counts as finished when any loaded page's file name is startgame.php. The
            // key is read from that page's query.
            if (Path.GetFileName(u.LocalPath) == "startgame.php")
            {
                NameValueCollection mySearchCollection = ParseQueryString(u.Query);
                // Null when the query has no authKey; it is passed on as is.
                String szAuthKey = mySearchCollection["authKey"];

                Program.mainForm.RunGameFB(szAuthKey);
                // The launcher quits right after handing the key to the main form, so this form
                // never returns a result.
                Application.Exit();
            }
        }
    }
}
