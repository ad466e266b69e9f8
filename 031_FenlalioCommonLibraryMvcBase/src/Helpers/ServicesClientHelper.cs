using System.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// What the web applications pass along to their service clients; the culture is the current
    /// user's language, the one resource texts are looked up in.
    /// </summary>
    public class ServicesClientHelper
    {
        public static readonly ServicesClientHelper Instance = new ServicesClientHelper();

        public CultureInfo Culture
        {
            get { return MvcCultureHelper.CurrentLanguage; }
        }
    }
}
