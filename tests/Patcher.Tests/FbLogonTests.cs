using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Patcher.Tests
{
    public class FbLogonTests : InWorkFolder
    {
        static readonly string root;

        // A local server: /login redirects to startgame.php?authKey=K1, any other page is empty.
        static FbLogonTests()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext page = server.GetContext();
                    if (page.Request.Url.AbsolutePath == "/login")
                        page.Response.Redirect("startgame.php?authKey=K1");
                    page.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Starts the launcher with its sign-in address at the given page of the server, clicks
        /// its Facebook button and waits for the page to load. Gives what the game was started
        /// with, or null when no game started.
        /// </summary>
        string SignInAt(string page)
        {
            WriteIni("FbLogonURL=" + root + page + "\nGameExe=" + Path.GetDirectoryName(typeof(FbLogonTests).Assembly.Location) + "/game.sh\n");
            File.Delete("game-args.txt");
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Program.mainForm = new Form1();
            Program.mainForm.Show();
            ((Button)Program.mainForm.Controls["btnFbLogin"]).PerformClick();
            bool loaded = false;
            ((WebBrowser)Application.OpenForms.OfType<frmFbLogon>().Single().Controls["webBrowser1"])
                .DocumentCompleted += (s, e) => loaded = true;
            for (int i = 0; i < 500 && !loaded; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(loaded);
            for (int i = 0; i < 100 && !(File.Exists("game-args.txt") && File.ReadAllText("game-args.txt").EndsWith("\n")); i++)
                Thread.Sleep(20);
            return File.Exists("game-args.txt") ? File.ReadAllText("game-args.txt").TrimEnd('\n') : null;
        }

        [Fact]
        public void SigningInStartsTheGameWithTheKeyAndClosesTheLauncher()
        {
            Assert.Equal("K1", SignInAt("login"));
            Assert.True(Program.mainForm.IsDisposed);
        }

        [Fact]
        public void APageThatIsNotStartgameStartsNothing()
        {
            Assert.Null(SignInAt("index.php?authKey=K1"));
            Assert.False(Program.mainForm.IsDisposed);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
        }

        [Fact]
        public void TheKeyIsTakenFromStartgamesQueryAsItStands()
        {
            // No authKey hands on null, and a bare name an empty value: the game starts with no
            // argument. A value keeps its own '='; values are not decoded; a repeated name joins
            // with a comma.
            Assert.Equal("", SignInAt("startgame.php?other=1"));
            Assert.Equal("", SignInAt("startgame.php?authKey"));
            Assert.Equal("YWI=", SignInAt("startgame.php?authKey=YWI="));
            Assert.Equal("a%20b", SignInAt("startgame.php?authKey=a%20b"));
            Assert.Equal("x,y", SignInAt("startgame.php?authKey=x&authKey=y"));
        }
    }
}
