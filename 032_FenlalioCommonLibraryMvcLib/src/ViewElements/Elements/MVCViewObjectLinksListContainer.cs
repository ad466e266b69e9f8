/*
 * Renders a div holding several object link lists one after another, each followed by a line break
 * element. The lists render themselves in collection order, and a null collection yields an empty
 * div.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewObjectLinksListContainer : MVCViewElement
    {
        private MVCViewElementCollection<MVCViewObjectLinksList> _objectLinksListCol;

        protected override string TagName
        {
            get { return "div"; }
        }

        public MVCViewElementCollection<MVCViewObjectLinksList> ObjectLinks
        {
            get
            {
                return _objectLinksListCol;
            }
            set
            {
                _objectLinksListCol = value;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (_objectLinksListCol != null)
            {
                foreach (MVCViewObjectLinksList objectLinksList in _objectLinksListCol)
                {
                    objectLinksList.Render(writer);
                    // A new break element is created for every list, so the last list is also
                    // followed by one.
                    new MVCViewBreakline().Render(writer);
                }
            }
        }

        public MVCViewObjectLinksListContainer(string sentenceCode = null) : base(sentenceCode) { }
    }
}
