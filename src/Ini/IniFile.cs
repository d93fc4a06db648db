/*
 * Reads and writes single string values in a Windows INI file through the kernel32 profile-string
 * functions. The assembly name serves as the default file name and the default section. The
 * constructor fixes the absolute path once, and each read or write then goes straight to the file.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Ini
{
    public class IniFile
    {
        public string path;

        //for write value
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        //for get value
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //receive path and filename
        public IniFile(string INIPath)
        {
            path = new System.IO.FileInfo(INIPath ?? EXE + ".ini").FullName;
        }
        string EXE = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;


        //pass section is null as section name
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section ?? EXE, Key, Value, this.path);
        }

        //pass section is null as section name
        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            // A missing key yields "", and values longer than 254 characters come back cut short.
            GetPrivateProfileString(Section ?? EXE, Key, "", temp, 255, this.path);
            return temp.ToString();
        }
    }
}
