using System.IO;

namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    /// <summary>
    /// Holds the stylesheet used to style e-mail bodies, read from a CSS file.
    /// </summary>
    public class EmailCssHelper
    {
        public string StyleSheet { get; set; }

        /// <summary>
        /// Reads the whole file at the given path into StyleSheet.
        /// </summary>
        public void ReadCSSFile(string Path)
        {
            this.StyleSheet = File.ReadAllText(Path);
        }
    }
}
