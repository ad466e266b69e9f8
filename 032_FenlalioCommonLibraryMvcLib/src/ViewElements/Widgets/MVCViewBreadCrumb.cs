using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// Renders the breadcrumb trail from the end of _list to its start, with a separator between
    /// items.
    /// </summary>
    public class MVCViewBreadCrumb : MVCViewElement
    {
        public List<MVCViewElement> _list;


        private List<String> _screenCodes;
        public List<String> ScreenCodes
        {
            get
            {
                if (_screenCodes == null)
                {
                    _screenCodes = new List<String>();
                }
                return _screenCodes;
            }
        }

        public MVCViewBreadCrumb(String sentenceCode = null) : base(sentenceCode) { }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (_list == null)
            {
                return;
            }

            Boolean usedAny = false;
            // The loop walks backwards, so _list[0] is rendered last. Item 1 is treated as the
            // parent below.
            for (Int32 i = _list.Count - 1; i >= 0; i--)
            {
                var item = _list[i];
                // The separator goes before every item except the first one rendered.
                if (usedAny)
                {
                    writer.Write("<span class=\"BreadCrumbSeparator\">&#10137;</span>");
                }
                item.Render(writer);

                if (!usedAny)
                {
                    usedAny = true;
                }
            }
        }

        /// <summary>
        /// Returns the parent entry's redirect trigger when the list has at least two items, and
        /// null otherwise.
        /// </summary>
        public MVCViewElementRedirectToActionTrigger GetParentItemRedirectToActionTrigger()
        {
            if (_list == null)
            {
                return null;
            }
            var size = _list.Count;
            if (size > 1)
            {
                MVCViewLink parent = _list[1] as MVCViewLink;

                // Item 1 must be an MVCViewLink with exactly one OnClick trigger. Otherwise the
                // cast gives null, or Single() throws.
                return parent.OnClick.Single() as MVCViewElementRedirectToActionTrigger;
            }
            return null;
        }

        /// <summary>
        /// Gets the depth of the screenCode passed. Depth is counted from 0 - breadcrumb depth, being higher the depth meaning greater distance from a screen to the 'top' screen.
        /// The current screen has depth 0 when its screen code matches and its area name is empty or equals the area name passed.
        /// </summary>
        /// <param name="screenCode">Screencode to search for</param>
        /// <param name="areaName">Area name to validate against the current screen's area.</param>
        /// <returns>The depth of the screen code, or null when it is not found.</returns>
        public UInt16? GetScreenCodeDepth(String screenCode, String areaName)
        {
            if (screenCode == null)
            {
                throw new ArgumentNullException();
            }
            if (Controller.ScreenCode != null && Controller.ScreenCode.Equals(screenCode))
            {
                if (String.IsNullOrWhiteSpace(Controller.ResourceAreaName) || Controller.ResourceAreaName.Equals(areaName))
                {
                    return 0;
                }
            }
            // ScreenCodes depths start at 1, because depth 0 is the current screen: with codes [A,
            // B], B has depth 2. For duplicate codes the first match wins.
            if (_screenCodes != null)
            {
                // The counter is a UInt16, so it would wrap past 65535 entries.
                UInt16 counter = 0;
                foreach (var item in _screenCodes)
                {
                    counter++;
                    if (item.Equals(screenCode))
                    {
                        return counter;
                    }
                }
            }
            return null;
        }

        protected override string TagName => "div";
    }
}
