/*
 * Renders a breadcrumb bar as a div. It writes an optional top anchor, then each visible anchor
 * from _barlist, placing a BreadCrumbSeparator span between them. Each visible anchor is numbered
 * by its position among the visible ones, and every rendered anchor takes the mapper's view mode.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Елемент за проследяване и навигиране из пътя.
    /// </summary>
    public class MVCViewMapper : MVCViewElement
    {
        public List<MVCViewAnchorLink> _barlist;
        private MVCViewAnchor _topAnchor;

        public MVCViewAnchor TopAnchor { get { return _topAnchor; } set { _topAnchor = value; } }

        public MVCViewMapper(string sentenceCode = null)
            : base(sentenceCode)
        {
        }


        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Without a list nothing is written inside the div, not even the top anchor.
            if (_barlist == null)
                return;
            var first = false;
            if (_topAnchor != null)
            {
				_topAnchor.ViewMode = this.ViewMode;
                _topAnchor.Render(writer);
            }
            var ind = 0;
            for (var i = 0; i < _barlist.Count; i++)
            {

                var anchor = _barlist[i];
                // Hidden anchors are skipped without taking a number; for example visible, hidden,
                // visible gives counters "1" and "2" with one separator between them.
                if (anchor.IsVisible.Value == true)
                {
                    ind++;
                    // Separator goes before every visible anchor except the first.
                    if (first)
                    {
                        writer.Write("<span class=\"BreadCrumbSeparator\"> | </span>");
                    }

                    anchor.CounterIndex = ind.ToString();

                    anchor.ViewMode = this.ViewMode;
                    anchor.Render(writer);

                    if (!first)
                        first = true;
                }
            }
			
        }

        protected override String TagName
        {
            get { return "div"; }
        }
    }
}
