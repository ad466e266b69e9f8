/*
 * Converts between communications service data contracts and the MVC-side models in both
 * directions, in two groups. Invitation notices flow inward: contract fields are copied into a
 * model, and a list of contracts is merged into a tree of value nodes, matching items by
 * InternalUID. Platform external items flow outward: a model's set fields are copied into a new
 * contract, and a node's children are converted one by one into a contract list. The list
 * overloads call the single-item overloads, so any change to per-field mapping applies to both.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using Collections;
    using MvcLib.TreeModel;
    using SOA;
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Fills the given model from the contract, or a new model when model is null. A null
        /// contract returns the model unchanged, which may itself be null. Each copied field gets
        /// its OriginalValue set equal to its Value, so after the call the model's loaded value and
        /// original value agree.
        /// </summary>
        public static InvitationNoticeModel Transform(InvitationNoticeModel model, InvitationNoticeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InvitationNoticeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Reference-typed fields are copied only when the contract supplies them. A null
                // here leaves whatever the existing model already held, so an update can carry
                // just some fields without clearing the others.
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.ContractIdentifier != null)
                {
                    model.ContractIdentifier.Value = dc.ContractIdentifier;
                    model.ContractIdentifier.OriginalValue = model.ContractIdentifier.Value;
                }
                if (dc.PPI != null)
                {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null)
                {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // ProcedureProfileVersion, like Id and VersionNumber, is copied without a null
                // check and always overwrites the model's value.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.NotificationMessage != null)
                {
                    model.NotificationMessage.Value = dc.NotificationMessage;
                    model.NotificationMessage.OriginalValue = model.NotificationMessage.Value;
                }
                if (dc.ExtraInfo != null)
                {
                    model.ExtraInfo.Value = dc.ExtraInfo;
                    model.ExtraInfo.OriginalValue = model.ExtraInfo.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the node list and returns it. A null or empty contract
        /// list returns the input untouched, possibly null. A list is only created when there is
        /// something to add.
        /// </summary>
        public static NodeBase<InvitationNoticeModelValueNode> Transform(NodeBase<InvitationNoticeModelValueNode> list, CustomListDataContract<InvitationNoticeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InvitationNoticeModelValueNode>();
                }
                // Carries the service's paging flag onto the node, so the tree can show that more
                // entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID so incoming items can
                // update them in place. ToDictionary throws if two existing nodes share an
                // InternalUID.
                var existingItems = list.ToDictionary(o => (Guid)o.Value.InternalUID, o => o.Value);
                InvitationNoticeModel tempItem;

                foreach (var dcItem in dcs.Items)
                {
                    // New InternalUIDs become new child nodes. Known ones are updated in place
                    // through the single-item Transform, so node order and identity are kept.
                    if (!existingItems.ContainsKey(dcItem.InternalUID))
                    {
                        tempItem = Transform(null, dcItem);
                        list.AddChildNode(new InvitationNoticeModelValueNode(tempItem));
                        // Registering the new item here means a repeated InternalUID later in the
                        // same batch updates this model instead of adding a second node. For
                        // example, contracts A, B, A give two nodes, and the second A's non-null
                        // fields overwrite the first.
                        existingItems.Add(dcItem.InternalUID, tempItem);
                    }
                    else
                    {
                        Transform(existingItems[dcItem.InternalUID], dcItem);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a new contract from the model, or returns null for a null model. A field is
        /// copied only when its wrapper is non-null and reports HasValue. Every other contract
        /// property keeps its default, so an unset model field is never sent as an explicit value.
        /// </summary>
        public static PlatformExternalItemDataContract Transform(PlatformExternalItemModel model)
        {
            PlatformExternalItemDataContract retVal = null;
            if (model != null)
            {
                retVal = new PlatformExternalItemDataContract();

                #region Standard
                if (model != null)
                {
                    retVal.InternalUID = model.InternalUID;
                }
                if (model.InternalIdentifier != null && model.InternalIdentifier.HasValue)
                {
                    retVal.InternalIdentifier = model.InternalIdentifier.Value;
                }
                if (model.ExternalIdentifier != null && model.ExternalIdentifier.HasValue)
                {
                    retVal.ExternalIdentifier = model.ExternalIdentifier.Value;
                }
                if (model.IntegrationName != null && model.IntegrationName.HasValue)
                {
                    retVal.IntegrationName = model.IntegrationName.Value;
                }
                if (model.OperationUniqueName != null && model.OperationUniqueName.HasValue)
                {
                    retVal.OperationUniqueName = model.OperationUniqueName.Value;
                }
                // State, RetryCounter and Id are read through a second .Value because their
                // wrapped value is itself a nullable that is unwrapped into the contract property.
                if (model.State != null && model.State.HasValue)
                {
                    retVal.State = model.State.Value.Value;
                }
                if (model.From != null && model.From.HasValue)
                {
                    retVal.From = model.From.Value;
                }
                if (model.SentDate != null && model.SentDate.HasValue)
                {
                    retVal.SentDate = model.SentDate.Value;
                }
                if (model.InternalData != null && model.InternalData.HasValue)
                {
                    retVal.InternalData = model.InternalData.Value;
                }
                if (model.ExternalIntegrationSetting != null && model.ExternalIntegrationSetting.HasValue)
                {
                    retVal.ExternalIntegrationSetting = model.ExternalIntegrationSetting.Value;
                }
                if (model.ContextData != null && model.ContextData.HasValue)
                {
                    retVal.ContextData = model.ContextData.Value;
                }
                if (model.Message != null && model.Message.HasValue)
                {
                    retVal.Message = model.Message.Value;
                }
                if (model.To != null && model.To.HasValue)
                {
                    retVal.To = model.To.Value;
                }
                if (model.ResponseDate != null && model.ResponseDate.HasValue)
                {
                    retVal.ResponseDate = model.ResponseDate.Value;
                }
                if (model.Response != null && model.Response.HasValue)
                {
                    retVal.Response = model.Response.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    retVal.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    retVal.UserCode = model.UserCode.Value;
                }
                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    retVal.RetryCounter = model.RetryCounter.Value.Value;
                }
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    retVal.ErrorMessage = model.ErrorMessage.Value;
                }
                if (model.RetryDate != null && model.RetryDate.HasValue)
                {
                    retVal.RetryDate = model.RetryDate.Value;
                }
                if (model.ExecutedBy != null && model.ExecutedBy.HasValue)
                {
                    retVal.ExecutedBy = model.ExecutedBy.Value;
                }
                if (model.CatalogName != null && model.CatalogName.HasValue)
                {
                    retVal.CatalogName = model.CatalogName.Value;
                }
                if (model.CatalogVersion != null && model.CatalogVersion.HasValue)
                {
                    retVal.CatalogVersion = model.CatalogVersion.Value;
                }
                if (model.PPI != null && model.PPI.HasValue)
                {
                    retVal.PPI = model.PPI.Value;
                }
                if (model.DocumentType != null && model.DocumentType.HasValue)
                {
                    retVal.DocumentType = model.DocumentType.Value;
                }
                if (model.IntegrationRequestDate != null && model.IntegrationRequestDate.HasValue)
                {
                    retVal.IntegrationRequestDate = model.IntegrationRequestDate.Value;
                }
                if (model.VisibleInManager != null && model.VisibleInManager.HasValue)
                {
                    retVal.VisibleInManager = model.VisibleInManager.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    retVal.Id = model.Id.Value.Value;
                }
                // Audit data is filled after all the standard fields, using both the finished
                // contract and the source model.
                ModelHelper.FillAuditData(retVal, model);
                #endregion
            }
            return retVal;
        }

        /// <summary>
        /// Converts each child node's model into a contract, in ChildNodes order. A null node or
        /// one with no children yields null rather than an empty list, so callers must handle a
        /// null result.
        /// </summary>
        public static CustomListDataContract<PlatformExternalItemDataContract> Transform(NodeBase<PlatformExternalItemModelValueNode> models)
        {
            CustomListDataContract<PlatformExternalItemDataContract> retVal = null;
            if (models != null && models.HasChildNodes)
            {
                retVal = new CustomListDataContract<PlatformExternalItemDataContract>();
                retVal.Items = new CustomList<PlatformExternalItemDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each item goes through the single-model overload. A child whose Value is
                    // null therefore adds a null entry to the list rather than being skipped.
                    retVal.Items.Add(CommunicationsModelsAdapter.Transform(item.Value));
                }
            }
            return retVal;
        }
    }
}
