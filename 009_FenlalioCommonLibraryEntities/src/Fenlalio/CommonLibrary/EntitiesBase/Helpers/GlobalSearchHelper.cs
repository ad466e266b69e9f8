/*
 * Maps between the application's global search models and the GlobalIndex search service data
 * contracts in both directions. Outbound, search parameters become a
 * GlobalIndexSearchParameterDataContract. Inbound, the result contract, a list of result items and
 * a single item each become model objects, with the list overload calling the item overload for
 * each element. Every overload returns null for null input.
 */
using System;
using GlobalIndex.Services.SearchService.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Globalsearch;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    public static class GlobalSearchHelper
    {
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static GlobalIndexSearchParameterDataContract Transform(GlobalSearchParameters model)
        {
            GlobalIndexSearchParameterDataContract dc = null;
            // A null model yields a null contract rather than an empty one.
            if (model != null)
            {
                dc = new GlobalIndexSearchParameterDataContract();
                dc.AllWords2Search = model.AllWords2Search;
                dc.ExactPhrase2Search = model.ExactPhrase2Search;
                dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search;
                dc.WordsToExclude2Search = model.WordsToExclude2Search;
                dc.CompanyCode = model.CompanyCode;
                dc.UserCode = model.UserCode;
                dc.Markets = model.MarketsList;
                dc.Scope = model.ScopeList;
                // StartIdx and EndIdx must both have values, because reading Value on an empty
                // nullable throws InvalidOperationException.
                dc.StartIdx = model.StartIdx.Value;
                dc.EndIdx = model.EndIdx.Value;
            }

            return dc;
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static GlobalSearchResults Transform(GlobalIndexSearchResultDataContract dc)
        {
            GlobalSearchResults model = null;
            if (dc != null)
            {
                model = new GlobalSearchResults();
                // Only the total count is carried over; result items are mapped separately by the
                // list overload.
                model.TotalResults = dc.TotalResults;
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static EntityList<GlobalSearchResultItem> Transform(System.Collections.Generic.List<GlobalIndexSearchResultItemDataContract> dc)
        {
            EntityList<GlobalSearchResultItem> items = null;
            // Both a null list and an empty list yield null rather than an empty EntityList, so
            // callers must null-check.
            if (dc != null && dc.Count > 0)
            {
                items = new EntityList<GlobalSearchResultItem>();
                foreach (GlobalIndexSearchResultItemDataContract d in dc)
                {
                    // A null element becomes a null entry in the result, since the item overload
                    // returns null for it.
                    items.Add(Transform(d));
                }
            }

            return items;
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static GlobalSearchResultItem Transform(GlobalIndexSearchResultItemDataContract dc)
        {
            GlobalSearchResultItem item = null;
            if (dc != null)
            {
                item = new GlobalSearchResultItem();
                item.NieId = dc.NieId;
                item.Reference = dc.Reference;
                item.Description = dc.Description;
                DateTime d;
                // The text is parsed with DateTime.TryParse under the current culture, so a null
                // or unparsable value gives a null CreationDate rather than an exception.
                if (DateTime.TryParse(dc.CreationDate, out d))
                {
                    item.CreationDate = d;
                }
                else
                {
                    item.CreationDate = null;
                }

                item.State = dc.State;
                item.Type = dc.Type;
                item.NieClassName = dc.NieClassName;
                item.SystemId = dc.SystemId;
                item.UserResponsible = dc.UserResponsible;
            }

            return item;
        }
    }
}
