/*
 * Converts language search query parameters between the MVC models and the service data contracts,
 * as single items and as lists. Going from contract to model, each non-null contract field is
 * copied into both Value and OriginalValue of the matching model property, and a model is created
 * when none is passed in. The list overloads merge a batch into a tree node keyed by InternalUID:
 * children already present are updated in place and unseen ones are appended. Going from model to
 * contract, only properties that hold a value are copied, and the list overload maps each child
 * node in order.
 */
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using System;
    using Fenlalio.Translator.Services.Contracts.Core;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;

    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// A null contract returns the given model untouched, which may be null. A contract field
        /// that is null leaves the model's current value as it was, so loading a partial contract
        /// onto an existing model keeps the fields it does not carry.
        /// </summary>
        public static HorizontalLanguageSearchQueryParametersModel Transform(HorizontalLanguageSearchQueryParametersModel model, HorizontalLanguageSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new HorizontalLanguageSearchQueryParametersModel();
                }

                // InternalUID is copied without a null check because the list merge below matches
                // models to contracts by this key.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    // Setting OriginalValue from the value just written makes the two agree right
                    // after loading.
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges one batch of contracts into the node. For example, if the node holds A and B and
        /// the batch holds B and C, B is updated in place, C is appended, and A stays, giving A, B,
        /// C.
        /// </summary>
        public static NodeBase<HorizontalLanguageSearchQueryParametersModelValueNode> Transform(NodeBase<HorizontalLanguageSearchQueryParametersModelValueNode> list, CustomListDataContract<HorizontalLanguageSearchQueryParametersDataContract> dcs)
        {
            // A null or empty batch returns the list unchanged, possibly null, and does not touch
            // HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<HorizontalLanguageSearchQueryParametersModelValueNode>();
                }
                
                // The flag is overwritten on every non-empty batch, so it reflects the most recent
                // batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Every existing child must have a non-null Value and a distinct InternalUID, or
                // building this lookup throws.
                Dictionary<Guid, HorizontalLanguageSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var data in dcs.Items)
                {
                    if (!dictionary.ContainsKey(data.InternalUID))
                    {
                        HorizontalLanguageSearchQueryParametersModel newItem = Transform(null, data);
                        list.AddChildNode(new HorizontalLanguageSearchQueryParametersModelValueNode(newItem));
                        // Registering the new item here means a later contract in the same batch
                        // with the same InternalUID updates this item instead of appending a
                        // second node.
                        dictionary.Add(data.InternalUID, newItem);
                    }
                    else
                    {
                        // The existing model instance is filled in place, so the node keeps the
                        // same object and the return value is not needed.
                        Transform(dictionary[data.InternalUID], data);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model yields a null contract. For each property, the wrapper must exist and
        /// report HasValue before it is copied; otherwise the contract field keeps its default.
        /// </summary>
        public static LanguageSearchQueryParametersDataContract Transform(LanguageSearchQueryParametersModel model)
        {
            LanguageSearchQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new LanguageSearchQueryParametersDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) result.AllWords2Search = model.AllWords2Search.Value;
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue) result.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue) result.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue) result.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                if (model.Name != null && model.Name.HasValue) result.Name = model.Name.Value;
                if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
                // State is read one level deeper, through Value.Value, than the plain fields;
                // OrderParam below is read the same way.
                if (model.State != null && model.State.HasValue) result.State = model.State.Value.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue) result.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue) result.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue) result.OrderParam = model.OrderParam.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// A null node or a node without children yields null rather than an empty list, so callers
        /// must handle null.
        /// </summary>
        public static CustomListDataContract<LanguageSearchQueryParametersDataContract> Transform(NodeBase<LanguageSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<LanguageSearchQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {                
                result = new CustomListDataContract<LanguageSearchQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LanguageSearchQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Children are converted in their node order. A child whose Value is null adds
                    // a null entry, because the single-item overload returns null for a null
                    // model.
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Follows the same copy rules as the horizontal overload above. It also carries the four
        /// search-text fields: all words, exact phrase, one or more words and words to exclude.
        /// </summary>
        public static LanguageSearchQueryParametersModel Transform(LanguageSearchQueryParametersModel model, LanguageSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new LanguageSearchQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // Each block below is skipped when the contract field is null, so a search text
                // that was never sent does not clear one already on the model.
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

            }
            return model;
        }

        /// <summary>
        /// Uses the same merge-by-InternalUID logic as the horizontal list overload. Existing
        /// children must have distinct, non-null keys, and an empty or null batch returns the list
        /// unchanged.
        /// </summary>
        public static NodeBase<LanguageSearchQueryParametersModelValueNode> Transform(NodeBase<LanguageSearchQueryParametersModelValueNode> list, CustomListDataContract<LanguageSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<LanguageSearchQueryParametersModelValueNode>();
                }
                
                // HasMoreChildNodes follows only the latest non-empty batch, as in the horizontal
                // overload.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, LanguageSearchQueryParametersModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var data in dcs.Items)
                {
                    if (!dictionary.ContainsKey(data.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model for
                        // this contract.
                        LanguageSearchQueryParametersModel newItem = Transform(null, data);
                        list.AddChildNode(new LanguageSearchQueryParametersModelValueNode(newItem));
                        dictionary.Add(data.InternalUID, newItem);
                    }
                    else
                    {
                        // The model already attached to the node is refreshed in place, so no node
                        // is replaced or duplicated.
                        Transform(dictionary[data.InternalUID], data);
                    }
                }
            }
            return list;
        }

    }
}
