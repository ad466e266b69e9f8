/*
 * Converts between MVC-side models and service data contracts for list-of-values master items,
 * counter type mapping results, starred object search results and auction bids. Model-to-contract
 * overloads copy only the model fields that hold a value. List overloads build a
 * CustomListDataContract from the Value of each child node. Contract-to-model overloads fill a
 * given or new model, setting each field's Value and OriginalValue to the same contract value.
 * Merge overloads match existing tree children to incoming contracts by InternalUID, update
 * matches in place, append the rest, and copy HasMoreEntities into HasMoreChildNodes.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Copies a LovMasterItem update contract into a model. A null contract returns the passed
        /// model untouched, which may itself be null. A null model gets a fresh instance, so
        /// callers must use the return value.
        /// </summary>
        public static LovMasterItemModel Transform(LovMasterItemModel model, LovMasterItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new LovMasterItemModel();
                model.InternalUID = dc.InternalUID;
                // Each OriginalValue is set right after its Value, so both start equal and the
                // field holds the loaded contract value as its baseline.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                model.LovMasterItemsId.Value = dc.LovMasterItemsId;
                model.LovMasterItemsId.OriginalValue = model.LovMasterItemsId.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of LovMasterItem contracts into a tree node. A null or empty contract list
        /// returns the passed list unchanged, possibly null, and leaves HasMoreChildNodes as it
        /// was.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<LovMasterItemModelValueNode> Transform(MvcLib.TreeModel.NodeBase<LovMasterItemModelValueNode> list, CustomListDataContract<LovMasterItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new MvcLib.TreeModel.NodeBase<LovMasterItemModelValueNode>();
                // This overwrites the flag with the value from the newest page rather than
                // combining it with earlier pages.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID over the current children. ToDictionary
                // throws if two existing children already share an InternalUID.
                var internalNodeList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                LovMasterItemModel model;
                foreach (var item in dcs.Items)
                {
                    // Example: the list holds A, the contracts hold A and B. A's model is updated
                    // in place with no new node, and B becomes a new child appended after A.
                    if (!internalNodeList.ContainsKey(item.InternalUID))
                    {
                        model = Transform((LovMasterItemModel)null, item);
                        list.AddChildNode(new LovMasterItemModelValueNode(model));
                        // Registering the new model makes a repeated InternalUID later in the same
                        // page update this model instead of adding a second node.
                        internalNodeList.Add(item.InternalUID, model);
                    }
                    else Transform(internalNodeList[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a counter type mapping contract from a model, or returns null for a null model.
        /// </summary>
        public static GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract Transform(GetCounterTypeMappingsByObjectTypeQueryResultSetModel model)
        {
            GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // CounterType is copied only when the field exists and HasValue is true. Otherwise
                // the contract keeps its default CounterType.
                if (model.CounterType != null && model.CounterType.HasValue) dc.CounterType = model.CounterType.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Contracts are
        /// added in child order, one for each child's Value.
        /// </summary>
        public static CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> Transform(MvcLib.TreeModel.NodeBase<GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes) dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Same fill rule as the LovMasterItem overload: a null contract returns the model as
        /// passed, and a null model is replaced by a new one.
        /// </summary>
        public static GetCounterTypeMappingsByObjectTypeQueryResultSetModel Transform(GetCounterTypeMappingsByObjectTypeQueryResultSetModel model, GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetCounterTypeMappingsByObjectTypeQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.CounterType.Value = dc.CounterType;
                model.CounterType.OriginalValue = model.CounterType.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge by InternalUID as the LovMasterItem tree overload, applied to counter type
        /// mapping results. Existing matches are refreshed and unknown ones appended.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode> Transform(MvcLib.TreeModel.NodeBase<GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode> list, CustomListDataContract<GetCounterTypeMappingsByObjectTypeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new MvcLib.TreeModel.NodeBase<GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var internalNodeList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCounterTypeMappingsByObjectTypeQueryResultSetModel model;
                foreach (var item in dcs.Items)
                {
                    if (!internalNodeList.ContainsKey(item.InternalUID))
                    {
                        model = Transform((GetCounterTypeMappingsByObjectTypeQueryResultSetModel)null, item);
                        list.AddChildNode(new GetCounterTypeMappingsByObjectTypeQueryResultSetModelValueNode(model));
                        internalNodeList.Add(item.InternalUID, model);
                    }
                    else Transform(internalNodeList[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a starred object search contract from a model, or returns null for a null model.
        /// </summary>
        public static StarredObjectSearchQueryResultSetDataContract Transform(StarredObjectSearchQueryResultSetModel model)
        {
            StarredObjectSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new StarredObjectSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Code is copied from Value directly, unlike CounterType, which reads one more
                // Value level.
                if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it returns one contract per child,
        /// in order.
        /// </summary>
        public static CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> Transform(MvcLib.TreeModel.NodeBase<StarredObjectSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<StarredObjectSearchQueryResultSetDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<StarredObjectSearchQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes) dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }

        /// <summary>
        /// Fills or creates a starred search model from a contract. Code's Value and OriginalValue
        /// become equal.
        /// </summary>
        public static StarredObjectSearchQueryResultSetModel Transform(StarredObjectSearchQueryResultSetModel model, StarredObjectSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new StarredObjectSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges starred search contracts into the tree by InternalUID, using the same
        /// update-or-append rule as the other merge overloads.
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<StarredObjectSearchQueryResultSetModelValueNode> Transform(MvcLib.TreeModel.NodeBase<StarredObjectSearchQueryResultSetModelValueNode> list, CustomListDataContract<StarredObjectSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new MvcLib.TreeModel.NodeBase<StarredObjectSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var internalNodeList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StarredObjectSearchQueryResultSetModel model;
                foreach (var item in dcs.Items)
                {
                    if (!internalNodeList.ContainsKey(item.InternalUID))
                    {
                        model = Transform((StarredObjectSearchQueryResultSetModel)null, item);
                        list.AddChildNode(new StarredObjectSearchQueryResultSetModelValueNode(model));
                        internalNodeList.Add(item.InternalUID, model);
                    }
                    else Transform(internalNodeList[item.InternalUID], item);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds an auction bid contract from a model. Each field is copied only when it exists
        /// and HasValue is true, and skipped fields keep the contract default.
        /// </summary>
        public static AuctionBidDataContract Transform(AuctionBidModel model)
        {
            AuctionBidDataContract dc = null;
            if (model != null)
            {
                dc = new AuctionBidDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // auctionId, bidderId and biddingId are copied through one Value. rank, the
                // bidding amounts and Id read Value.Value.
                if (model.auctionId != null && model.auctionId.HasValue) dc.auctionId = model.auctionId.Value;
                if (model.bidderId != null && model.bidderId.HasValue) dc.bidderId = model.bidderId.Value;
                if (model.rank != null && model.rank.HasValue) dc.rank = model.rank.Value.Value;
                if (model.biddingId != null && model.biddingId.HasValue) dc.biddingId = model.biddingId.Value;
                if (model.biddingRank != null && model.biddingRank.HasValue) dc.biddingRank = model.biddingRank.Value.Value;
                if (model.biddingBidValue != null && model.biddingBidValue.HasValue) dc.biddingBidValue = model.biddingBidValue.Value.Value;
                if (model.biddingTotalValue != null && model.biddingTotalValue.HasValue) dc.biddingTotalValue = model.biddingTotalValue.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                // Audit data is filled only after the contract exists, so this step never runs for
                // a null model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null for a missing or childless tree. Otherwise it returns one contract per
        /// child, in child order, each built by the single-bid overload.
        /// </summary>
        public static CustomListDataContract<AuctionBidDataContract> Transform(MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode> models)
        {
            CustomListDataContract<AuctionBidDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AuctionBidDataContract>();
                dcs.Items = new CommonLibrary.Collections.CustomList<AuctionBidDataContract>();
                foreach (var node in models.ChildNodes) dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
        }
    }
}
