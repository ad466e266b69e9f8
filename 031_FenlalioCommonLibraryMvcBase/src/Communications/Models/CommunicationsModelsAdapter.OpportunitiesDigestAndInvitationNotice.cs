/*
 * Converts between service data contracts and MVC models for opportunities digests and invitation
 * notices. Digest contracts flow into models: every tracked field gets both Value and
 * OriginalValue, so a freshly loaded model starts out unmodified, and the list overloads merge a
 * batch of contracts into an existing node tree keyed by InternalUID. Invitation notice models
 * flow the other way, into general or create contracts, copying only fields whose wrapper exists
 * and holds a value. The list overloads in both directions delegate each item to the matching
 * single-item Transform.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Fills a digest model from an update contract, creating the model when none is passed; a
        /// null contract returns the model argument untouched, which may itself be null.
        /// </summary>
        public static OpportunitiesDigestModel Transform(OpportunitiesDigestModel model, OpportunitiesDigestUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OpportunitiesDigestModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after setting it makes the field compare
                // as unchanged against the loaded data; each field below follows the same two-step
                // pattern.
                model.Id.OriginalValue = model.Id.Value;

                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

                model.NumberOfInvites.Value = dc.NumberOfInvites;
                model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;

                model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
                model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;

                model.TotalOpportunities.Value = dc.TotalOpportunities;
                model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;

                // Only the update contract carries VersionNumber; the create overload leaves a
                // reused model's previous version in place.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }
        /// <summary>
        /// Merges a batch of update contracts into a node list, updating models that already exist
        /// and appending nodes for new ones; a null or empty batch returns the list argument as is,
        /// without touching HasMoreChildNodes.
        /// </summary>
        public static NodeBase<OpportunitiesDigestModelValueNode> Transform(NodeBase<OpportunitiesDigestModelValueNode> list, CustomListDataContract<OpportunitiesDigestUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OpportunitiesDigestModelValueNode>();
                }

                // The paging flag comes from the latest batch alone, replacing whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the list, so existing models are
                // updated in place; ToDictionary throws if two existing nodes share an
                // InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new OpportunitiesDigestModelValueNode(newModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node:
                        // for a list holding B and a batch A, B, A, one node is added for A, B is
                        // updated, and the second A overwrites the first A's values.
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the update overload but for create contracts, so VersionNumber is not
        /// set.
        /// </summary>
        public static OpportunitiesDigestModel Transform(OpportunitiesDigestModel model, OpportunitiesDigestCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new OpportunitiesDigestModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;

                model.NumberOfInvites.Value = dc.NumberOfInvites;
                model.NumberOfInvites.OriginalValue = model.NumberOfInvites.Value;

                model.NumberOfOpportunitiesWithAccess.Value = dc.NumberOfOpportunitiesWithAccess;
                model.NumberOfOpportunitiesWithAccess.OriginalValue = model.NumberOfOpportunitiesWithAccess.Value;

                model.TotalOpportunities.Value = dc.TotalOpportunities;
                model.TotalOpportunities.OriginalValue = model.TotalOpportunities.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge as the update-contract list overload, applying the create-contract Transform
        /// to each item.
        /// </summary>
        public static NodeBase<OpportunitiesDigestModelValueNode> Transform(NodeBase<OpportunitiesDigestModelValueNode> list, CustomListDataContract<OpportunitiesDigestCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<OpportunitiesDigestModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        var newModel = Transform(null, dc);
                        list.AddChildNode(new OpportunitiesDigestModelValueNode(newModel));
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #region InvitationNotice
        /// <summary>
        /// Builds a general invitation notice contract from a model; a null model yields null, and
        /// any field whose wrapper is null or has no value keeps the contract's default.
        /// </summary>
        public static InvitationNoticeDataContract Transform(InvitationNoticeModel model)
        {
            InvitationNoticeDataContract dc = null;
            if (model != null)
            {
                dc = new InvitationNoticeDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.ContractIdentifier != null && model.ContractIdentifier.HasValue)
                    dc.ContractIdentifier = model.ContractIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                    dc.ProcedureProfileName = model.ProcedureProfileName.Value;
                // ProcedureProfileVersion and Id are unwrapped one level further than the other
                // fields, through Value.Value.
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                    dc.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                if (model.NotificationMessage != null && model.NotificationMessage.HasValue)
                    dc.NotificationMessage = model.NotificationMessage.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit data is filled only for this general contract; TransformToCreate does not
                // call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts a node list into a contract list in child-node order; a null list or one
        /// without children returns null rather than an empty list, and HasMoreEntities is never
        /// set here.
        /// </summary>
        public static CustomListDataContract<InvitationNoticeDataContract> Transform(NodeBase<InvitationNoticeModelValueNode> models)
        {
            CustomListDataContract<InvitationNoticeDataContract> dc = null;
            if ((models != null) && models.HasChildNodes)
            {
                dc = new CustomListDataContract<InvitationNoticeDataContract>();
                dc.Items = new CustomList<InvitationNoticeDataContract>();
                foreach (InvitationNoticeModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, since the single-item
                    // Transform returns null for a null model.
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Builds a create contract with the same field-by-field copying as the general Transform,
        /// but without audit data; a null model yields null.
        /// </summary>
        public static InvitationNoticeCreateDataContract TransformToCreate(InvitationNoticeModel model)
        {
            InvitationNoticeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new InvitationNoticeCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.ContractIdentifier != null && model.ContractIdentifier.HasValue)
                    dc.ContractIdentifier = model.ContractIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
                    dc.ProcedureProfileName = model.ProcedureProfileName.Value;
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
                    dc.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                if (model.NotificationMessage != null && model.NotificationMessage.HasValue)
                    dc.NotificationMessage = model.NotificationMessage.Value;
                if (model.ExtraInfo != null && model.ExtraInfo.HasValue)
                    dc.ExtraInfo = model.ExtraInfo.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the general list conversion, producing create contracts; null or childless input
        /// again gives null.
        /// </summary>
        public static CustomListDataContract<InvitationNoticeCreateDataContract> TransformToCreate(NodeBase<InvitationNoticeModelValueNode> models)
        {
            CustomListDataContract<InvitationNoticeCreateDataContract> dc = null;
            if ((models != null) && models.HasChildNodes)
            {
                dc = new CustomListDataContract<InvitationNoticeCreateDataContract>();
                dc.Items = new CustomList<InvitationNoticeCreateDataContract>();
                foreach (InvitationNoticeModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dc;
        }
        #endregion
    }
}
