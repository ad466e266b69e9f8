/*
 * Plain settable data for one meta tag of a skin: its name and content, plus a browser pattern
 * string.
 */
namespace Fenlalio.CommonLibrary.Common.Entities
{
    public class SkinMetaTag
    {
        public string BrowserPattern
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Content
        {
            get;
            set;
        }
    }
}
