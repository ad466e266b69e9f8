/*
 * Holds the data for one footer bar entry: its Href, its FooterItemType, and the codes used for
 * translation, screens and actions. The class has no behaviour beyond Dispose.
 */
using System;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MvcLib
{
    [Serializable]
    public class FooterBarItem : IDisposable
    {
        public string UrlCode { set; get; }                 // Internal for Translator
        public string ScreenCode { set; get; }              // Internal for Screen
        public string ReleaseName { set; get; }             // Internal for Translator
        public string Action { set; get; }                  // Internal for Action Screens
        public string TranslatorFallBackLabel { set; get; } // Internal for Translator
        public string TranslatorSentenceCode { set; get; }  // Internal for Translator

        public FooterItemType FooterItemType;
        public string Href;

        /// <summary>
        /// Dispose releases nothing; it only stops finalization of this instance.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
