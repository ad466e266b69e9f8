using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins
{
    /// <summary>
    /// Represents an action to add an element to filter
    /// </summary>
    public class AlneDexFilterPluginAddElemToFilterAction : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets the dictionary of elements to filter, containing:
        /// > Key: the filter key
        ///         > Key: the filter item key
        ///                > List of elements to filter
        /// </summary>
        Dictionary<string, Dictionary<string, List<string>>> _elementsToFilter;

        /// <summary>
        /// Adds items to AlneDexFilter plugin
        /// </summary>
        /// <param name="filterKey">The filter key</param>
        /// <param name="filterItemKey">The filter item key</param>
        /// <param name="elementClientId">Id of elements to be filtered</param>
        public void AddElementToFilter(string filterKey, string filterItemKey, string elementClientId)
        {
            // Created on first add; with no adds, render writes nothing.
            if (_elementsToFilter == null)
                _elementsToFilter = new Dictionary<string,Dictionary<string,List<string>>> ();

            Dictionary<string, List<string>> dictFilters;
            // Nested entries are created on demand, so any filter and item key pair can be added
            // without setting it up first.
            if (!_elementsToFilter.TryGetValue(filterKey, out dictFilters))
            {
                dictFilters = new Dictionary<string, List<string>>();
                _elementsToFilter[filterKey] = dictFilters;
            }

            List<string> elementsToFilter;
            if (!dictFilters.TryGetValue(filterItemKey, out elementsToFilter))
            {
                elementsToFilter = new List<string>();
                dictFilters[filterItemKey] = elementsToFilter;
            }

            // Duplicate ids are kept and each one is written as its own addElemToFilter call.
            elementsToFilter.Add(elementClientId);
        }

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if(_elementsToFilter != null && _elementsToFilter.Count > 0)
            {
                // The output follows Dictionary enumeration order, which is not guaranteed to
                // match the order the keys were added.
                foreach(string filterKey in _elementsToFilter.Keys)
                {
                    Dictionary<string, List<string>> filterItems;
                    filterItems = _elementsToFilter[filterKey];

                    foreach (string filterItem in filterItems.Keys)
                    {
                        // One call is written per element, e.g.
                        // "$.alneDexFilters.addElemToFilter('f', 'i', 'el1');".
                        foreach (string elementId in filterItems[filterItem])
                        {
                            writer.Write("$.alneDexFilters.addElemToFilter('{0}', '{1}', '{2}');",
                                filterKey,
                                filterItem,
                                elementId);
                        }
                    }
                }               
            }
        }
    }
}
