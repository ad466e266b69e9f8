/*
 * Converts communication envelope and inbox data between service data contracts and MVC models, in
 * both directions. The first Transform copies a CommunicationEnvelopeUpdateDataContract into a
 * CommunicationEnvelopeModel, creating the model when none is given, and sets each copied field's
 * OriginalValue equal to its new Value. The list overload merges a contract list into a tree node,
 * matching entries by InternalUID and calling the single-item overload to create new models or
 * refresh existing ones. The last Transform goes the other way, building an InboxItemDataContract
 * from an InboxItemModel and copying only the fields that hold a value.
 */
using Fenlalio.CommonLibrary.MvcBase.Communications;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region CommunicationEnvelopeUpdateDataContractGenerated

        /// <summary>
        /// A null contract returns the model argument as it came in, which may be null. A non-null
        /// model is updated in place and returned as the same instance.
        /// </summary>
        public static CommunicationEnvelopeModel Transform(CommunicationEnvelopeModel model, CommunicationEnvelopeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommunicationEnvelopeModel();
                }
                // InternalUID is a plain field with no OriginalValue. The list overload uses it as
                // the key for matching models to contract items.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each copied field writes OriginalValue straight after Value, so the two match
                // once the copy is done.
                model.Id.OriginalValue = model.Id.Value;
                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                // Sender, CompanyCode, UserCode, OriginalContentType, ContentClassName and
                // ContentFilename are copied only when the contract holds them, so a null there
                // keeps the model's earlier value. Id, ContentType, ContentData, Priority and the
                // other unguarded fields are always overwritten.
                if (dc.Sender != null)
                {
                    // The current sender model is passed in as the target, and whatever the nested
                    // Transform returns becomes the new Value.
                    model.Sender.Value = CommunicationsModelsAdapter.Transform(model.Sender.Value, dc.Sender);
                    model.Sender.OriginalValue = model.Sender.Value;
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
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
                // OriginalContentType is nullable on the contract, so HasValue plays the role of
                // the null checks used for the reference-type fields.
                if (dc.OriginalContentType.HasValue)
                {
                    model.OriginalContentType.Value = dc.OriginalContentType;
                    model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
                }
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
                model.ContentData.Value = dc.ContentData;
                model.ContentData.OriginalValue = model.ContentData.Value;
                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the list argument untouched, even when it is null,
        /// so no node is created in that case.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationEnvelopeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationEnvelopeModelValueNode> list, CustomListDataContract<CommunicationEnvelopeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CommunicationEnvelopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing child models are indexed by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, so the list must not already hold
                // duplicates.
                Dictionary<Guid, CommunicationEnvelopeModel> mapModelsInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CommunicationEnvelopeUpdateDataContract item in dcs.Items)
                {
                    // For example, if the list holds A and B and the contracts are B, C, C, then B
                    // is refreshed in place, C is added as a new node, and the second C refreshes
                    // the model added for the first.
                    if (!mapModelsInternalUID.ContainsKey(item.InternalUID))
                    {
                        var model = CommunicationsModelsAdapter.Transform(null, item);
                        list.AddChildNode(new CommunicationEnvelopeModelValueNode(model));
                        // The new model is registered here so that a repeated InternalUID later in
                        // the same batch updates it rather than adding a second node.
                        mapModelsInternalUID.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed here, because the model taken from the
                        // dictionary is changed in place and is already in the tree.
                        CommunicationsModelsAdapter.Transform(mapModelsInternalUID[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        #endregion CommunicationEnvelopeUpdateDataContractGenerated

        /// <summary>
        /// A null model returns null. Any field whose wrapper is null or holds no value keeps the
        /// contract's default.
        /// </summary>
        public static InboxItemDataContract Transform(InboxItemModel model)
        {
            InboxItemDataContract dc = null;
            if (model != null)
            {
                dc = new InboxItemDataContract();
                dc.InternalUID = model.InternalUID;
                // The wrapper's Value is itself nullable here, so HasValue is checked first and
                // the second .Value unwraps it.
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
                if (model.Timestamp != null && model.Timestamp.HasValue)
                {
                    dc.Timestamp = model.Timestamp.Value.Value;
                }
                if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
                {
                    dc.AcknowledgeType = model.AcknowledgeType.Value.Value;
                }
                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                {
                    dc.RetryCounter = model.RetryCounter.Value.Value;
                }
                // ErrorMessage and the other string fields use a single .Value because the wrapped
                // type is a reference type.
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                {
                    dc.ErrorMessage = model.ErrorMessage.Value;
                }
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue)
                {
                    dc.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                }
                // Recipients is only null-checked, with no HasValue test, and is converted by
                // TransformToCUDList.
                if (model.Recipients != null)
                {
                    dc.Recipients = CommunicationsModelsAdapter.TransformToCUDList(model.Recipients);
                }
                // Sender is converted through the model-to-contract Transform overload for its
                // type.
                if (model.Sender != null && model.Sender.HasValue)
                {
                    dc.Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value);
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.ContentType != null && model.ContentType.HasValue)
                {
                    dc.ContentType = model.ContentType.Value.Value;
                }
                if (model.OriginalContentType != null && model.OriginalContentType.HasValue)
                {
                    dc.OriginalContentType = model.OriginalContentType.Value.Value;
                }
                if (model.ContentClassName != null && model.ContentClassName.HasValue)
                {
                    dc.ContentClassName = model.ContentClassName.Value;
                }
                if (model.ContentData != null && model.ContentData.HasValue)
                {
                    dc.ContentData = model.ContentData.Value;
                }
                if (model.IsExternalTransaction != null && model.IsExternalTransaction.HasValue)
                {
                    dc.IsExternalTransaction = model.IsExternalTransaction.Value.Value;
                }
                if (model.ObjectUniqueId != null && model.ObjectUniqueId.HasValue)
                {
                    dc.ObjectUniqueId = model.ObjectUniqueId.Value;
                }
                if (model.ExternalId != null && model.ExternalId.HasValue)
                {
                    dc.ExternalId = model.ExternalId.Value;
                }
                if (model.InternalId != null && model.InternalId.HasValue)
                {
                    dc.InternalId = model.InternalId.Value;
                }
                if (model.EventDescription != null && model.EventDescription.HasValue)
                {
                    dc.EventDescription = model.EventDescription.Value;
                }
                if (model.EventType != null && model.EventType.HasValue)
                {
                    dc.EventType = model.EventType.Value.Value;
                }
                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                {
                    dc.ContentFilename = model.ContentFilename.Value;
                }
                if (model.Priority != null && model.Priority.HasValue)
                {
                    dc.Priority = model.Priority.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                // Audit data is added last, from the model, once all the fields above have been
                // copied onto the new contract.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
    }
}
