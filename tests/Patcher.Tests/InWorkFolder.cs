using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Form1, Lang and Program keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Patcher.Tests
{
    /// <summary>
    /// Runs each test in a new empty working folder, where IniFile(null) finds Patcher.ini.
    /// </summary>
    public abstract class InWorkFolder : IDisposable
    {
        readonly string before = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected InWorkFolder()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        protected static void WriteIni(string keys)
        {
            File.WriteAllText("Patcher.ini", "[Patcher]\n" + keys);
        }

        /// <summary>Raises Click on a control as a mouse click on it does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }
    }
}
