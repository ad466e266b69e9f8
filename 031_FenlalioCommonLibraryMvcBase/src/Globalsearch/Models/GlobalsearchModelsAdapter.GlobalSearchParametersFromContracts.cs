/*
 * Maps global-search parameter data contracts from the service layer onto
 * GlobalSearchParametersModel objects whose fields each hold a Value and an OriginalValue. Every
 * copied field sets OriginalValue to the just-copied value, so the loaded data becomes the
 * baseline. Null or empty contract fields are skipped, which leaves whatever the target model
 * already holds, so passing an existing model merges the contract into it. The list overload
 * matches existing child nodes by InternalUID and delegates each item to the single-contract
 * overload, either creating a node or updating one in place. Only the read-contract overload fills
 * audit data through ModelAdapterHelper.FillModelAudit.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    /// <summary>
    /// The class for GlobalSearchParametersModel adapter
    /// </summary>
    public static partial class GlobalsearchModelsAdapter
    {
        /// <summary>
        /// The method for transforming GlobalSearchParametersDataContract to GlobalSearchParametersModel
        /// </summary>
        /// <param name="model">GlobalSearchParametersModel</param>
        /// <param name="dc">GlobalSearchParametersDataContract</param>
        public static GlobalSearchParametersModel Transform(GlobalSearchParametersModel model, GlobalSearchParametersDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // Passing null as the model yields a fresh instance, which the list overload
                    // relies on when it adds new entries.
                    model = new GlobalSearchParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id is copied with no null check, unlike the optional fields below, so it always
                // overwrites the model's value.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // A null contract field leaves the model's existing value and OriginalValue as
                // they were rather than clearing them.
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

                // Null or empty lists are skipped, keeping any list already on the model; a
                // non-empty list replaces it with a new node rather than appending to it.
                if (dc.MarketsList != null && dc.MarketsList.Count > 0)
                {
                    model.MarketsList.Value = new NodeBase<StringValueNode>();
                    // OriginalValue is given the same node instance as Value before children are
                    // added, so the children added below appear under both.
                    model.MarketsList.OriginalValue = model.MarketsList.Value;
                    // Items keep their source order; for example, markets ["a", "b"] become two
                    // StringValueNode children, "a" then "b".
                    foreach (string item in dc.MarketsList.Items)
                    {
                        model.MarketsList.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                // Follows the same replace-only-when-non-empty rule as MarketsList.
                if (dc.ScopeList != null && dc.ScopeList.Count > 0)
                {
                    model.ScopeList.Value = new NodeBase<StringValueNode>();
                    model.ScopeList.OriginalValue = model.ScopeList.Value;
                    foreach (string item in dc.ScopeList.Items)
                    {
                        model.ScopeList.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                // StartIdx and EndIdx are compared with null, so an absent index leaves the
                // model's current index in place.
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

                // Copies audit information from the contract onto the model; the create-contract
                // overload has no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// The method for transforming list of GlobalSearchParametersDataContract to list of GlobalSearchParametersModel
        /// </summary>
        /// <param name="list">List of GlobalSearchParametersModel</param>
        /// <param name="dcs">List of GlobalSearchParametersDataContract</param>
        public static NodeBase<GlobalSearchParametersModelValueNode> Transform(NodeBase<GlobalSearchParametersModelValueNode> list, CustomListDataContract<GlobalSearchParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, possibly null,
            // and leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchParametersModelValueNode>();
                }

                // Carries the service's paging flag onto the tree so callers can tell whether more
                // entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID for lookup; ToDictionary throws if
                // two existing children share an InternalUID.
                var cachedListValueNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GlobalSearchParametersDataContract dc in dcs.Items)
                {
                    // New entries are appended and added to the cache, so a UID repeated within
                    // the same batch updates the node it just created instead of adding a second
                    // one; for example, UIDs A, B, A on an empty list give two children, and the
                    // second A overwrites the non-null fields of the first.
                    if (!cachedListValueNodes.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the read-contract overload, and the null model makes it
                        // build a new instance.
                        var v = Transform((GlobalSearchParametersModel)null, dc);
                        list.AddChildNode(new GlobalSearchParametersModelValueNode(v));
                        cachedListValueNodes.Add(dc.InternalUID, v);
                    }
                    else
                    {
                        // The cached model is changed in place, so the return value is not needed
                        // and the node keeps its position in the list.
                        Transform(cachedListValueNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The method for transforming GlobalSearchParametersCreateDataContract to GlobalSearchParametersModel
        /// </summary>
        /// <param name="model">GlobalSearchParametersModel</param>
        /// <param name="dc">GlobalSearchParametersCreateDataContract</param>
        public static GlobalSearchParametersModel Transform(GlobalSearchParametersModel model, GlobalSearchParametersCreateDataContract dc)
        {
            // Same field mapping as the read-contract overload, from a create contract, without
            // the audit step.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GlobalSearchParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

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

                if (dc.MarketsList != null && dc.MarketsList.Count > 0)
                {
                    model.MarketsList.Value = new NodeBase<StringValueNode>();
                    model.MarketsList.OriginalValue = model.MarketsList.Value;
                    foreach (string item in dc.MarketsList.Items)
                    {
                        model.MarketsList.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                if (dc.ScopeList != null && dc.ScopeList.Count > 0)
                {
                    model.ScopeList.Value = new NodeBase<StringValueNode>();
                    model.ScopeList.OriginalValue = model.ScopeList.Value;
                    foreach (string item in dc.ScopeList.Items)
                    {
                        model.ScopeList.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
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
            }
            // Returns the caller's model, a newly built one, or null when both arguments were
            // null.
            return model;
        }
    }
}
