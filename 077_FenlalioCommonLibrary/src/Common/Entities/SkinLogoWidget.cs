/*
 * Plain settable data for a skin's logo: two absolute image sources, the alt text, and the URL the
 * image redirects to.
 */
namespace Fenlalio.CommonLibrary.Common.Entities
{
    public class SkinLogoWidget
    {
        public string ImageAbsoluteSource
        {
            get;
            set;
        }
        public string ImageHCAbsoluteSource
        {
            get;
            set;
        }
        public string ImageAlt
        {
            get;
            set;
        }
        public string ImageRedirectToUrl
        {
            get;
            set;
        }
    }
}
