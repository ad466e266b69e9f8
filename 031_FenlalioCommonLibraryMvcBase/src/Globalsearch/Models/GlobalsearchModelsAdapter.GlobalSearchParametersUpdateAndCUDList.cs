/*
 * Converts global search parameter data contracts into tree-shaped view models and back. The two
 * list overloads merge incoming contracts into an existing node list by InternalUID, appending
 * unseen entries and updating matching ones in place through the single-item Transform overloads.
 * The single-item update overload copies contract values into a model and makes each copied value
 * its own baseline. TransformToCUDList goes the other way, sorting model nodes into create, update
 * and delete lists by their Id. The last overload hands a CUD contract to a shared helper, passing
 * the Transform overloads as converters.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models
{
    public static partial class GlobalsearchModelsAdapter
    {
        public static NodeBase<GlobalSearchParametersModelValueNode> Transform(NodeBase<GlobalSearchParametersModelValueNode> list, SOA.CustomListDataContract<GlobalSearchParametersCreateDataContract> dcs)
        {
            // A null or empty contract list returns the given list untouched, which may still be
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchParametersModelValueNode>();
                }
                // The paging flag is copied only when there are items, so an empty page leaves the
                // old flag as it was.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing nodes share an InternalUID, so the list must
                // hold distinct IDs going in.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GlobalSearchParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    var contains = dictionary.ContainsKey(dc.InternalUID);
                    if (!contains)
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GlobalSearchParametersModelValueNode(model));
                        // Adding the new model to the dictionary means a later contract with the
                        // same InternalUID in this batch updates this model instead of appending a
                        // second node.
                        dictionary.Add(dc.InternalUID, model);
                        continue;
                    }
                    // Matching entries are updated in place, so the node keeps its position and
                    // identity in the list.
                    Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// A null contract returns the model as given, null included.
        /// </summary>
        public static GlobalSearchParametersModel Transform(GlobalSearchParametersModel model, GlobalSearchParametersUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GlobalSearchParametersModel();
                }
                // InternalUID and Id are always overwritten, while most other fields below are
                // copied only when the contract carries a value.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value makes the incoming value the baseline for
                // that field.
                model.Id.OriginalValue = model.Id.Value;
                // A null field in the contract leaves the model's current value and baseline as
                // they were.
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
                // A null or empty market list keeps the model's existing list rather than clearing
                // it.
                if (dc.MarketsList != null && dc.MarketsList.Count > 0)
                {
                    model.MarketsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue points at the same NodeBase instance as Value, so the child
                    // nodes added below show up through both.
                    model.MarketsList.OriginalValue = model.MarketsList.Value;
                    foreach (var item in dc.MarketsList.Items)
                    {
                        model.MarketsList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                    }
                }
                if (dc.ScopeList != null && dc.ScopeList.Count > 0)
                {
                    model.ScopeList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // As with MarketsList, the baseline shares the one node collection that is
                    // filled below.
                    model.ScopeList.OriginalValue = model.ScopeList.Value;
                    foreach (var item in dc.ScopeList.Items)
                    {
                        model.ScopeList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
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
                // VersionNumber is copied even when the contract holds its default value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the create-contract overload, but here Transform(null, dc) resolves to the
        /// update overload above.
        /// </summary>
        public static NodeBase<GlobalSearchParametersModelValueNode> Transform(NodeBase<GlobalSearchParametersModelValueNode> list, SOA.CustomListDataContract<GlobalSearchParametersUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GlobalSearchParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Each call builds a fresh lookup from the list's current nodes, so nodes added by
                // earlier calls are found as existing.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GlobalSearchParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    var contains = dictionary.ContainsKey(dc.InternalUID);
                    if (!contains)
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GlobalSearchParametersModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                        continue;
                    }
                    Transform(dictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null when the model is null or yields nothing, so callers must handle a missing
        /// CUD list.
        /// </summary>
        public static GlobalSearchParametersCUDListDataContract TransformToCUDList(GlobalSearchParametersModelValueNodeCollectionValueNode model)
        {
            GlobalSearchParametersCUDListDataContract cudList = null;
            if (model != null)
            {
                // A node collection without a value is skipped, but its removed IDs below are
                // still collected.
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A missing or non-positive Id marks a node as not yet stored. For Ids 0
                        // and 5, the first goes to NewEntities and the second to ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (cudList == null)
                            {
                                // The CUD container and each of its lists are created only when
                                // first needed, so lists with no entries stay null.
                                cudList = new GlobalSearchParametersCUDListDataContract();
                            }
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new SOA.CustomListDataContract<GlobalSearchParametersCreateDataContract>();
                                // Items is set explicitly because Add is then called on the new
                                // list.
                                cudList.NewEntities.Items = new Collections.CustomList<GlobalSearchParametersCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(node.Value));
                            continue;
                        }
                        if (cudList == null)
                        {
                            cudList = new GlobalSearchParametersCUDListDataContract();
                        }
                        if (cudList.ExistingEntities == null)
                        {
                            cudList.ExistingEntities = new SOA.CustomListDataContract<GlobalSearchParametersUpdateDataContract>();
                            cudList.ExistingEntities.Items = new Collections.CustomList<GlobalSearchParametersUpdateDataContract>();
                        }
                        // Each node lands in exactly one list: new entities take the continue
                        // above and never reach this line.
                        cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
                    }
                }
                // Removed IDs are copied as they are, with no check against the nodes sent for
                // create or update.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudList == null)
                    {
                        cudList = new GlobalSearchParametersCUDListDataContract();
                    }
                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // With RemovedIds [7] and no nodes, the result is a CUD list whose
                        // DeletedEntities holds just 7.
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }
            return cudList;
        }
        public static NodeBase<GlobalSearchParametersModelValueNode> Transform(NodeBase<GlobalSearchParametersModelValueNode> list, GlobalSearchParametersCUDListDataContract dc)
        {
            // Both Transform arguments are method groups, and the compiler picks the overload of
            // each that fits the delegate types declared by ModelsAdapterHelper.TransformLists.
            return ModelsAdapterHelper.TransformLists<GlobalSearchParametersCUDListDataContract, GlobalSearchParametersCreateDataContract, GlobalSearchParametersUpdateDataContract, GlobalSearchParametersModelValueNode, GlobalSearchParametersModel>(dc, list, new NodeBase<GlobalSearchParametersModelValueNode>(), Transform, Transform);
        }
    }
}
