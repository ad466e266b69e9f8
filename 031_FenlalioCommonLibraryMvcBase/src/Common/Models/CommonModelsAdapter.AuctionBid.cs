/*
 * Converts auction-bid data between the UI-side AuctionBidModel, whose fields are wrappers
 * exposing HasValue, Value and OriginalValue, and the service create, update and read data
 * contracts. The single-item methods do the field copying. Each collection overload walks a node
 * tree or contract list and hands every element to its single-item counterpart. Outbound, only
 * fields whose wrapper holds a value are copied. Inbound, every field is written and its
 * OriginalValue is set to the same value, so a freshly loaded model starts with no pending
 * changes. Items are matched between the two sides by InternalUID.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        // From UI Model to Service Contract
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract TransformToCreate(AuctionBidModel model)
        {
            // Stays null when model is null, so a null input yields a null contract rather than an
            // empty one.
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract dc = null;

            if (model != null)
            {
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied unconditionally; it is the key the collection
                    // Transform uses to match returned contracts to existing nodes.
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and holds a value; otherwise
                // the contract keeps whatever its constructor set. rank, biddingRank,
                // biddingBidValue, biddingTotalValue and Id unwrap Value twice, while auctionId,
                // bidderId and biddingId are assigned from a single Value.
                if (model.auctionId != null && model.auctionId.HasValue)
                {
                    dc.auctionId = model.auctionId.Value;
                }
                if (model.bidderId != null && model.bidderId.HasValue)
                {
                    dc.bidderId = model.bidderId.Value;
                }
                if (model.rank != null && model.rank.HasValue)
                {
                    dc.rank = model.rank.Value.Value;
                }
                if (model.biddingId != null && model.biddingId.HasValue)
                {
                    dc.biddingId = model.biddingId.Value;
                }
                if (model.biddingRank != null && model.biddingRank.HasValue)
                {
                    dc.biddingRank = model.biddingRank.Value.Value;
                }
                if (model.biddingBidValue != null && model.biddingBidValue.HasValue)
                {
                    dc.biddingBidValue = model.biddingBidValue.Value.Value;
                }
                if (model.biddingTotalValue != null && model.biddingTotalValue.HasValue)
                {
                    dc.biddingTotalValue = model.biddingTotalValue.Value.Value;
                }
                // Id is sent on create as well; VersionNumber is not, unlike in TransformToUpdate.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }
        // From UI Collection to Service Contract
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract> TransformToCreate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract> list = null;

            // A null tree or one with no children yields null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract>();
                // Items follow ChildNodes order. A child whose Value is null contributes a null
                // entry, because TransformToCreate returns null for it.
                foreach (var model in models.ChildNodes)
                {
                    list.Items.Add(TransformToCreate(model.Value));
                }
            }

            return list;
        }

        // From UI Model to Service Contract
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract TransformToUpdate(AuctionBidModel model)
        {
            global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract dc = null;

            if (model != null)
            {
                // Uses the same has-value rule per field as TransformToCreate.
                dc = new global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.auctionId != null && model.auctionId.HasValue)
                {
                    dc.auctionId = model.auctionId.Value;
                }
                if (model.bidderId != null && model.bidderId.HasValue)
                {
                    dc.bidderId = model.bidderId.Value;
                }
                if (model.rank != null && model.rank.HasValue)
                {
                    dc.rank = model.rank.Value.Value;
                }
                if (model.biddingId != null && model.biddingId.HasValue)
                {
                    dc.biddingId = model.biddingId.Value;
                }
                if (model.biddingRank != null && model.biddingRank.HasValue)
                {
                    dc.biddingRank = model.biddingRank.Value.Value;
                }
                if (model.biddingBidValue != null && model.biddingBidValue.HasValue)
                {
                    dc.biddingBidValue = model.biddingBidValue.Value.Value;
                }
                if (model.biddingTotalValue != null && model.biddingTotalValue.HasValue)
                {
                    dc.biddingTotalValue = model.biddingTotalValue.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only on this update path and is absent from the create
                // contract mapping.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }
        // From UI Collection to Service Contract
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract> TransformToUpdate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract> list = null;

            // Same null-for-empty rule as the create collection overload.
            if (models != null && models.HasChildNodes)
            {
                list = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // One update contract per child node, in ChildNodes order; null child values
                    // give null entries.
                    list.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return list;
        }

        // From Service Contract to UI Model
        public static global::Fenlalio.CommonLibrary.MvcBase.Common.Models.AuctionBidModel Transform(AuctionBidModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidDataContract dc)
        {
            // With a null dc the model is returned untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.AuctionBidModel();
                }

                // Every field is overwritten unconditionally, and each wrapper is dereferenced
                // without a null check, so the wrappers must be non-null on the model passed in or
                // created above. Setting OriginalValue equal to Value records the service value as
                // the baseline; for example, rank 3 gives Value 3 and OriginalValue 3.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.auctionId.Value = dc.auctionId;
                model.auctionId.OriginalValue = model.auctionId.Value;
                model.bidderId.Value = dc.bidderId;
                model.bidderId.OriginalValue = model.bidderId.Value;
                model.rank.Value = dc.rank;
                model.rank.OriginalValue = model.rank.Value;
                model.biddingId.Value = dc.biddingId;
                model.biddingId.OriginalValue = model.biddingId.Value;
                model.biddingRank.Value = dc.biddingRank;
                model.biddingRank.OriginalValue = model.biddingRank.Value;
                model.biddingBidValue.Value = dc.biddingBidValue;
                model.biddingBidValue.OriginalValue = model.biddingBidValue.Value;
                model.biddingTotalValue.Value = dc.biddingTotalValue;
                model.biddingTotalValue.OriginalValue = model.biddingTotalValue.Value;

                // Audit data is filled only in this read-contract overload; the create-contract
                // overload below does not call it.
                global::Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        // From Service Collection to UI Model Collection
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidDataContract> dcs)
        {
            // A null or empty dcs leaves list exactly as given, including its HasMoreChildNodes
            // flag, and a null list stays null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionBidModelValueNode>();
                }

                // Carries the service paging flag over, so the tree can report that more items
                // exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing nodes by InternalUID so incoming items merge instead of
                // duplicating; ToDictionary throws if two existing nodes share an InternalUID.
                var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // For example, with existing nodes A and B and incoming B, C, C: B is updated in
                // place, C is added, and the second C updates that new node because it was
                // recorded in the dictionary. Nodes absent from dcs, like A, are kept.
                foreach (var dc in dcs.Items)
                {
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        // A null model makes the single-item Transform create a fresh one, so its
                        // OriginalValue baseline comes entirely from dc.
                        var entityModel = Transform((AuctionBidModel)null, dc);
                        list.AddChildNode(new AuctionBidModelValueNode(entityModel));
                        // Recording the new model keeps a repeated InternalUID later in the same
                        // batch from adding a second node.
                        modelsDictionary.Add(dc.InternalUID, entityModel);
                    }
                    else
                    {
                        // Updates the existing model object in place, so the node already in the
                        // tree reflects the new values and its baselines are reset.
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Maps a create contract onto a model with the same Value and OriginalValue pattern and
        /// the same null handling as the read overload, but skips the audit fill because only the
        /// read contract is passed to FillModelAudit.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcBase.Common.Models.AuctionBidModel Transform(AuctionBidModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.AuctionBidCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new global::Fenlalio.CommonLibrary.MvcBase.Common.Models.AuctionBidModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.auctionId.Value = dc.auctionId;
                model.auctionId.OriginalValue = model.auctionId.Value;
                model.bidderId.Value = dc.bidderId;
                model.bidderId.OriginalValue = model.bidderId.Value;
                model.rank.Value = dc.rank;
                model.rank.OriginalValue = model.rank.Value;
                model.biddingId.Value = dc.biddingId;
                model.biddingId.OriginalValue = model.biddingId.Value;
                model.biddingRank.Value = dc.biddingRank;
                model.biddingRank.OriginalValue = model.biddingRank.Value;
                model.biddingBidValue.Value = dc.biddingBidValue;
                model.biddingBidValue.OriginalValue = model.biddingBidValue.Value;
                model.biddingTotalValue.Value = dc.biddingTotalValue;
                model.biddingTotalValue.OriginalValue = model.biddingTotalValue.Value;
            }

            return model;
        }
    }
}
