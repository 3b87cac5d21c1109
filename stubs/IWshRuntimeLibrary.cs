// Stand-in for Windows' scripting host, a COM library that is not to be had here: a shortcut is
// saved as a small text file naming its target.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string path);
    }

    public class WshShellClass : WshShell
    {
        public object CreateShortcut(string path)
        {
            return new WshShortcut(path);
        }
    }

    public class WshShortcut
    {
        private string path;

        public WshShortcut(string _path)
        {
            path = _path;
        }

        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllText(path, TargetPath);
        }
    }
}
