/*
 * Lazily caches the directory two levels above the folder holding Application.ExecutablePath; for
 * ...\proj\bin\Debug\app.exe it yields ...\proj, and later reads return the cached string.
 */
using System.IO;
using System.Windows.Forms;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class DirectoryHelper
    {
        private static string _executableDir;

        public static string ExecutableDir
        {
            get
            {
                if (string.IsNullOrEmpty(_executableDir))
                {
                    string filePath = Application.ExecutablePath;
                    FileInfo fileInfo = new FileInfo(filePath);
                    _executableDir = fileInfo.Directory.Parent.Parent.FullName;
                }

                return _executableDir;
            }
        }
    }
}
