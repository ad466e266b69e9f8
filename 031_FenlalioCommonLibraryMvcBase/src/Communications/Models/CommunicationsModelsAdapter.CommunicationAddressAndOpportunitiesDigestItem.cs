/*
 * Converts communication-address update contracts into editable models, and opportunities-digest
 * models into data contracts. On the way in, each copied field gets both its Value and its
 * OriginalValue, so the two match right after loading. The list overload merges a batch of
 * contracts into a tree node, matching items by InternalUID and reusing the single-item overload
 * for both new and existing models. On the way out, a digest field is copied only when its wrapper
 * is present and HasValue is true, and audit data is filled last. The outbound list overload maps
 * each child node through the single-item overload.
 */
using System.Linq;

using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// A null dc returns the given model untouched, which may be null. A null model is replaced
        /// by a new one. Non-nullable fields always overwrite the model. Guarded fields are skipped
        /// when the contract has no value, so refreshing an existing model keeps its older value: a
        /// model with ErrorMessage "x" and a contract with a null ErrorMessage still holds "x"
        /// afterwards.
        /// </summary>
        public static CommunicationAddressModel Transform(CommunicationAddressModel model, CommunicationAddressUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CommunicationAddressModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after setting it leaves the property
                // matching the data just loaded. The same pair is repeated for every field below.
                model.Id.OriginalValue = (model.Id.Value);

                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = (model.GlobalIdentifier.Value);

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = (model.Type.Value);

                model.State.Value = dc.State;
                model.State.OriginalValue = (model.State.Value);

                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = (model.RetryCounter.Value);

                // Skipping a null here, instead of copying it, is what lets the list overload
                // refresh an existing model without clearing fields the contract left empty.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = (model.ErrorMessage.Value);
                }

                if (dc.AcknowledgeTimestamp.HasValue)
                {
                    model.AcknowledgeTimestamp.Value = dc.AcknowledgeTimestamp;
                    model.AcknowledgeTimestamp.OriginalValue = (model.AcknowledgeTimestamp.Value);
                }

                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = (model.ContentFilename.Value);
                }

                model.Updated.Value = dc.Updated;
                model.Updated.OriginalValue = (model.Updated.Value);

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = (model.UniqueIdentifier.Value);

                if (dc.OutboxItemRecipientsId.HasValue)
                {
                    model.OutboxItemRecipientsId.Value = dc.OutboxItemRecipientsId;
                    model.OutboxItemRecipientsId.OriginalValue = (model.OutboxItemRecipientsId.Value);
                }

                if (dc.OutboxItemSenderId.HasValue)
                {
                    model.OutboxItemSenderId.Value = dc.OutboxItemSenderId;
                    model.OutboxItemSenderId.OriginalValue = (model.OutboxItemSenderId.Value);
                }

                if (dc.InboxItemRecipientsId.HasValue)
                {
                    model.InboxItemRecipientsId.Value = dc.InboxItemRecipientsId;
                    model.InboxItemRecipientsId.OriginalValue = (model.InboxItemRecipientsId.Value);
                }

                if (dc.InboxItemSenderId.HasValue)
                {
                    model.InboxItemSenderId.Value = dc.InboxItemSenderId;
                    model.InboxItemSenderId.OriginalValue = (model.InboxItemSenderId.Value);
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = (model.VersionNumber.Value);

            }

            return model;
        }

        /// <summary>
        /// A null or empty batch returns list as given, even when that is null, and leaves
        /// HasMoreChildNodes unchanged. Otherwise the node is created if needed, and each contract
        /// either adds a new child or updates the matching existing model in place.
        /// </summary>
        public static NodeBase<CommunicationAddressModelValueNode> Transform(NodeBase<CommunicationAddressModelValueNode> list, CustomListDataContract<CommunicationAddressUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CommunicationAddressModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the current children, so ToDictionary throws if two
                // existing children share an InternalUID.
                var existingElementsTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var entity in dcs.Items)
                {
                    if (!existingElementsTable.ContainsKey(entity.InternalUID))
                    {
                        var model = Transform(null, entity);
                        list.AddChildNode(new CommunicationAddressModelValueNode(model));
                        // Recording the new model here means a second contract with the same
                        // InternalUID in the same batch updates it. For example, a batch of A then
                        // A yields one node carrying the second A's values.
                        existingElementsTable.Add(entity.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps its model instance; only its properties are
                        // overwritten.
                        Transform(existingElementsTable[entity.InternalUID], entity);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// A null model yields null. Any field whose wrapper is null or has no value is left at the
        /// contract's default.
        /// </summary>
        public static OpportunitiesDigestItemDataContract Transform(OpportunitiesDigestItemModel model)
        {
            OpportunitiesDigestItemDataContract dto = null;
            if (model != null)
            {
                dto = new OpportunitiesDigestItemDataContract();

                if (model != null)
                {
                    dto.InternalUID = model.InternalUID;
                }

                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue)
                {
                    dto.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                }

                if (model.ManagingAuthorityName != null && model.ManagingAuthorityName.HasValue)
                {
                    dto.ManagingAuthorityName = model.ManagingAuthorityName.Value;
                }

                if (model.ProcedureType != null && model.ProcedureType.HasValue)
                {
                    dto.ProcedureType = model.ProcedureType.Value;
                }

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                {
                    dto.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }

                if (model.RequestReference != null && model.RequestReference.HasValue)
                {
                    dto.RequestReference = model.RequestReference.Value;
                }

                if (model.RequestDescription != null && model.RequestDescription.HasValue)
                {
                    dto.RequestDescription = model.RequestDescription.Value;
                }

                if (model.FullLocation != null && model.FullLocation.HasValue)
                {
                    dto.FullLocation = model.FullLocation.Value;
                }

                if (model.PublishingDate != null && model.PublishingDate.HasValue)
                {
                    // The wrapper's Value is itself nullable here, so the second .Value unwraps it
                    // to the contract's type once HasValue has been checked. ExpirationDate and Id
                    // below work the same way.
                    dto.PublishingDate = model.PublishingDate.Value.Value;
                }

                if (model.ExpirationDate != null && model.ExpirationDate.HasValue)
                {
                    dto.ExpirationDate = model.ExpirationDate.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dto.Id = model.Id.Value.Value;
                }

                // Audit data is applied after the field copy, and is given both the contract and
                // the model.
                ModelHelper.FillAuditData(dto, model);
            }

            return dto;
        }

        /// <summary>
        /// Null input or a node with no children returns null rather than an empty list. Items keep
        /// the child order, and each child's Value goes through the single-item overload, so a null
        /// Value adds a null item.
        /// </summary>
        public static CustomListDataContract<OpportunitiesDigestItemDataContract> Transform(NodeBase<OpportunitiesDigestItemModelValueNode> models)
        {
            CustomListDataContract<OpportunitiesDigestItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<OpportunitiesDigestItemDataContract>();
                result.Items = new Collections.CustomList<OpportunitiesDigestItemDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }

            return result;
        }
    }
}
