using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Common.Entities
{
    /// <summary>
    /// Document type a skin declares for browsers that match BrowserPattern; Name keys DTDs.
    /// </summary>
    public class SkinDTD
    {
        /// <summary>
        /// The document type declarations a skin may name.
        /// </summary>
        public static readonly Dictionary<string, string> DTDs = new Dictionary<string, string>
        {
            { "HTML5", "<!DOCTYPE html>" },
            { "XHTML1Transitional", "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" },
            { "XHTML1Strict", "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">" }
        };

        public string BrowserPattern { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The declaration used when no DTD of the skin matches the browser.
        /// </summary>
        public static string GetDefault()
        {
            return DTDs["HTML5"];
        }
    }
}
