/*
 * Converts resume digest records between the MVC-side ResumeDigestModel and the service data
 * contracts, in both directions. The create and update transforms copy onto a new contract only
 * the fields whose model wrapper holds a value, and their node overloads run every child node
 * through the single-model version. The reverse Transform writes contract values into the model,
 * sets each field's OriginalValue to match and then fills audit data through ModelAdapterHelper.
 * Its node overload merges a batch of contracts into an existing node by InternalUID, so reloading
 * the same records updates models in place rather than adding duplicate nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models {
    public static partial class CommunicationsModelsAdapter {
    
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, while each other field is
        /// copied only when its wrapper exists and HasValue, so an empty field leaves the
        /// contract's default in place. For example, NumberOfInvites holding 3 gives
        /// dc.NumberOfInvites = 3, and an empty one leaves it at its type default. The count fields
        /// need .Value.Value because the wrapper's Value is itself nullable. VersionNumber is not
        /// copied here.
        /// </summary>
        public static ResumeDigestCreateDataContract TransformToCreate(ResumeDigestModel model) {
            ResumeDigestCreateDataContract dc = null;
            if (model != null) {
                dc = new ResumeDigestCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.NumberOfInvites != null && model.NumberOfInvites.HasValue)
                    dc.NumberOfInvites = model.NumberOfInvites.Value.Value;
                if (model.NumberOfOpportunitiesWithAccess != null && model.NumberOfOpportunitiesWithAccess.HasValue)
                    dc.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
                if (model.NumberOfOpportunitiesAllMarkets != null && model.NumberOfOpportunitiesAllMarkets.HasValue)
                    dc.NumberOfOpportunitiesAllMarkets = model.NumberOfOpportunitiesAllMarkets.Value.Value;
                if (model.NumberOfAwards != null && model.NumberOfAwards.HasValue)
                    dc.NumberOfAwards = model.NumberOfAwards.Value.Value;
                if (model.NumberOfProposalsInEdition != null && model.NumberOfProposalsInEdition.HasValue)
                    dc.NumberOfProposalsInEdition = model.NumberOfProposalsInEdition.Value.Value;
                if (model.TotalOpportunities != null && model.TotalOpportunities.HasValue)
                    dc.TotalOpportunities = model.TotalOpportunities.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items keep
        /// the child order, and a child whose Value is null adds a null item, because the
        /// single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<ResumeDigestCreateDataContract> TransformToCreate(NodeBase<ResumeDigestModelValueNode> models) {
            CustomListDataContract<ResumeDigestCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new CustomListDataContract<ResumeDigestCreateDataContract>();
                dc.Items = new CustomList<ResumeDigestCreateDataContract>();
                foreach (ResumeDigestModelValueNode vn in models.ChildNodes) {
                    dc.Items.Add(TransformToCreate(vn.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Follows the same field-by-field rule as TransformToCreate, and also copies
        /// VersionNumber, which the update contract carries and the create contract is not given.
        /// </summary>
        public static ResumeDigestUpdateDataContract TransformToUpdate(ResumeDigestModel model) {
            ResumeDigestUpdateDataContract dc = null;
            if (model != null) {
                dc = new ResumeDigestUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.NumberOfInvites != null && model.NumberOfInvites.HasValue)
                    dc.NumberOfInvites = model.NumberOfInvites.Value.Value;
                if (model.NumberOfOpportunitiesWithAccess != null && model.NumberOfOpportunitiesWithAccess.HasValue)
                    dc.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
                if (model.NumberOfOpportunitiesAllMarkets != null && model.NumberOfOpportunitiesAllMarkets.HasValue)
                    dc.NumberOfOpportunitiesAllMarkets = model.NumberOfOpportunitiesAllMarkets.Value.Value;
                if (model.NumberOfAwards != null && model.NumberOfAwards.HasValue)
                    dc.NumberOfAwards = model.NumberOfAwards.Value.Value;
                if (model.NumberOfProposalsInEdition != null && model.NumberOfProposalsInEdition.HasValue)
                    dc.NumberOfProposalsInEdition = model.NumberOfProposalsInEdition.Value.Value;
                if (model.TotalOpportunities != null && model.TotalOpportunities.HasValue)
                    dc.TotalOpportunities = model.TotalOpportunities.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }
        /// <summary>
        /// Has the same null and ordering behaviour as the create list overload, but builds update
        /// contracts, so each item includes VersionNumber when the model has one.
        /// </summary>
        public static CustomListDataContract<ResumeDigestUpdateDataContract> TransformToUpdate(NodeBase<ResumeDigestModelValueNode> models) {
            CustomListDataContract<ResumeDigestUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new CustomListDataContract<ResumeDigestUpdateDataContract>();
                dc.Items = new CustomList<ResumeDigestUpdateDataContract>();
                foreach (ResumeDigestModelValueNode vn in models.ChildNodes) {
                    dc.Items.Add(TransformToUpdate(vn.Value));
                }
            }
            return dc;
        }


        /// <summary>
        /// When dc is null the model is returned untouched, and may be null. Otherwise a missing
        /// model is created. The field wrappers are dereferenced without checks, so every wrapper
        /// on the model must be non-null.
        /// </summary>
        public static ResumeDigestModel Transform(ResumeDigestModel model, ResumeDigestDataContract dc) {
            if (dc != null) {
                if (model == null)
                     model = new ResumeDigestModel();
                 model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes Value and OriginalValue
                // agree for each field once loading ends.
                model.Id.OriginalValue = model.Id.Value;
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                model.NumberOfInvites.Value = dc.NumberOfInvites;
                model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;
                model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
                model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;
                model.NumberOfOpportunitiesAllMarkets.Value = dc.NumberOfOpportunitiesAllMarkets;
                model.NumberOfOpportunitiesAllMarkets.OriginalValue = model.NumberOfOpportunitiesAllMarkets.Value;
                model.NumberOfAwards.Value = dc.NumberOfAwards;
                model.NumberOfAwards.OriginalValue = model.NumberOfAwards.Value;
                model.NumberOfProposalsInEdition.Value = dc.NumberOfProposalsInEdition;
                model.NumberOfProposalsInEdition.OriginalValue = model.NumberOfProposalsInEdition.Value;
                model.TotalOpportunities.Value = dc.TotalOpportunities;
                model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;
                // Audit data is filled only after all data fields have been copied from the same
                // contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// A null or empty contract list returns the node unchanged, which may be null.
        /// </summary>
        public static NodeBase<ResumeDigestModelValueNode> Transform(NodeBase<ResumeDigestModelValueNode> list, CustomListDataContract<ResumeDigestDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new NodeBase<ResumeDigestModelValueNode>();
                // The paging flag is taken from the contract list, so callers can tell whether
                // more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This maps the models already held in the node by InternalUID, so that incoming
                // contracts can be matched against them.
                Dictionary<Guid, ResumeDigestModel> modelsStored = list.ToDictionary<ResumeDigestModelValueNode, Guid, ResumeDigestModel>(o => o.Value.InternalUID, o => o.Value);
                foreach (ResumeDigestDataContract dc in dcs.Items) {
                        // For a new InternalUID, the code builds a model, appends a node and
                        // records the model in the map. A repeat of that UID later in the same
                        // batch then updates the same model. For example, contracts A, B, A
                        // produce two nodes, and the second A overwrites the values of the first.
                        if (!modelsStored.ContainsKey(dc.InternalUID)) {
                            ResumeDigestModel model = Transform(null, dc);
                            list.AddChildNode(new ResumeDigestModelValueNode(model));
                            modelsStored.Add(dc.InternalUID, model);
                        } else {
                            // An existing model is updated in place, so its node keeps its
                            // position. Children whose InternalUID is absent from dcs stay in the
                            // node unchanged.
                            Transform(modelsStored[dc.InternalUID], dc);
                        }
                }
            }
            return list;
        }

    }
}
