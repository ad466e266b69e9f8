using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins
{
    /// <summary>
    /// Represents an action to add an filter item
    /// </summary>
    public class AlneDexFilterPluginAddItemAction : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets a collection of key value with filters and the actives items
        /// </summary>
        Dictionary<string, string> _filters;

        /// <summary>
        /// Adds items to AlneDexFilter plugin
        /// </summary>
        /// <param name="filterKey">The filter key</param>
        /// <param name="activeFilterItemKey">The active filter item key</param>
        public void AddItem(string filterKey, string activeFilterItemKey)
        {
            // Created on first add; with no adds, render writes nothing.
            if (_filters == null)
                _filters = new Dictionary<string, string>();

            // Each filter has one active item; adding the same filter key again replaces the
            // earlier value.
            _filters[filterKey] = activeFilterItemKey;
        }

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if(_filters != null && _filters.Count > 0)
            {
                foreach(KeyValuePair<string, string> filter in _filters)
                {
                    // One addFilter call is written per filter key.
                    writer.Write("$.alneDexFilters.addFilter('{0}', '{1}');", filter.Key, filter.Value);
                }               
            }
        }
    }
}
