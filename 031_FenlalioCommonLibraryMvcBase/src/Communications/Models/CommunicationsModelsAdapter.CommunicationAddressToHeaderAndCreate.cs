/*
 * Maps communication address models into three service data contract shapes: a full contract, a
 * header carrying only identity and type, and a create contract carrying the full field set
 * without the audit step. Each single-model method returns null for a null model and otherwise
 * copies only the model fields whose wrappers are non-null and report HasValue. Each list overload
 * walks the direct child nodes of a tree node and calls the single-model overload of the same
 * shape for each child's Value. The class is static and keeps no state, so calls can come in any
 * order.
 */
#region Using Directives

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// This Adapter is used from the Service layer to transform CommunicationAddress models to datacontracts and vise versa
	/// Note: The Models are defined in CommonLibrary.MvcLib
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Converts the specified model to CommunicationAddress datacontract.
        /// Note: The corresponding conversion methods in the ModelsAdapters return the predefined DataContracts based on the parameters sent
        /// </summary>
        public static CommunicationAddressDataContract Transform(CommunicationAddressModel model)
        {
            // Stays null when the model is null, so callers must handle a null result rather than
            // an empty contract.
            CommunicationAddressDataContract entity = null;
            if (model != null)
            {
                entity = new CommunicationAddressDataContract();
                // InternalUID is copied without a HasValue test, so it is always carried over,
                // even when the model holds its default.
                if (model != null) entity.InternalUID = model.InternalUID;
                // Most model properties are wrappers exposing HasValue and Value; here Value is
                // itself nullable, so Value.Value reaches the underlying value, while
                // ErrorMessage, AcknowledgeTimestamp, ContentFilename and the item ids below take
                // the wrapper's Value directly.
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) entity.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                if (model.Type != null && model.Type.HasValue) entity.Type = model.Type.Value.Value;
                if (model.State != null && model.State.HasValue) entity.State = model.State.Value.Value;
                if (model.RetryCounter != null && model.RetryCounter.HasValue) entity.RetryCounter = model.RetryCounter.Value.Value;
                // A field that is skipped keeps the data contract's default. For example, a model
                // with only Type set yields a contract with InternalUID and Type filled and every
                // other field at its default.
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) entity.ErrorMessage = model.ErrorMessage.Value;
                if (model.AcknowledgeTimestamp != null && model.AcknowledgeTimestamp.HasValue) entity.AcknowledgeTimestamp = model.AcknowledgeTimestamp.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue) entity.ContentFilename = model.ContentFilename.Value;
                if (model.Updated != null && model.Updated.HasValue) entity.Updated = model.Updated.Value.Value;
                if (model.Id != null && model.Id.HasValue) entity.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) entity.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.OutboxItemRecipientsId != null && model.OutboxItemRecipientsId.HasValue) entity.OutboxItemRecipientsId = model.OutboxItemRecipientsId.Value;
                if (model.OutboxItemSenderId != null && model.OutboxItemSenderId.HasValue) entity.OutboxItemSenderId = model.OutboxItemSenderId.Value;
                if (model.InboxItemRecipientsId != null && model.InboxItemRecipientsId.HasValue) entity.InboxItemRecipientsId = model.InboxItemRecipientsId.Value;
                if (model.InboxItemSenderId != null && model.InboxItemSenderId.HasValue) entity.InboxItemSenderId = model.InboxItemSenderId.Value;
                // Runs after all field copies and only in this full conversion; TransformToHeader
                // and TransformToCreate do not call it.
                ModelHelper.FillAuditData(entity, model);
            }
            // Either a new contract filled from the model or null.
            return entity;
        }
        /// <summary>
        /// Converts the specified models to CommunicationAddress datacontract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<CommunicationAddressDataContract> Transform(NodeBase<CommunicationAddressModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressDataContract> entities = null;
            // A null node and a node with no children both return null, not an empty list, so
            // callers cannot rely on getting an Items collection back.
            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<CommunicationAddressDataContract> { Items = new CustomList<CommunicationAddressDataContract>() };
                // Only direct ChildNodes are read; deeper descendants in the tree are not visited
                // by this loop.
                foreach (CommunicationAddressModelValueNode item in models.ChildNodes)
                {
                    // The result keeps the order of ChildNodes. When a child's Value is null,
                    // Transform returns null and that null is passed to Add.
                    entities.Items.Add(Transform(item.Value));
                }
            }
            // Null for an empty or missing node, otherwise a list with one entry per child node.
            return entities;
        }
        /// <summary>
        /// Converts the specified model to CommunicationAddress header datacontract.
        /// Note: The corresponding conversion methods in the ModelsAdapters return the predefined DataContracts based on the parameters sent
        /// </summary>
        public static CommunicationAddressHeaderDataContract TransformToHeader(CommunicationAddressModel model)
        {
            CommunicationAddressHeaderDataContract entity = null;
            if (model != null)
            {
                entity = new CommunicationAddressHeaderDataContract();
                // The header shape carries only InternalUID, GlobalIdentifier and Type; state,
                // retry, error and link fields are dropped.
                if (model != null) entity.InternalUID = model.InternalUID;
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) entity.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                // With GlobalIdentifier and Type both present, the header gets three fields set;
                // if neither is present, only InternalUID is set.
                if (model.Type != null && model.Type.HasValue) entity.Type = model.Type.Value.Value;
            }
            // Returns null for a null model, matching the full Transform.
            return entity;
        }
        /// <summary>
        /// Converts the specified models to CommunicationAddress header datacontract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<CommunicationAddressHeaderDataContract> TransformToHeader(NodeBase<CommunicationAddressModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressHeaderDataContract> entities = null;
            // Same null-versus-empty rule as the full list conversion: no children means a null
            // result.
            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<CommunicationAddressHeaderDataContract> { Items = new CustomList<CommunicationAddressHeaderDataContract>() };
                foreach (CommunicationAddressModelValueNode item in models.ChildNodes)
                {
                    // Each child goes through the header conversion, so a list of headers mirrors
                    // the child order.
                    entities.Items.Add(TransformToHeader(item.Value));
                }
            }
            return entities;
        }
        /// <summary>
        /// Converts the specified model to CommunicationAddress create datacontract.
        /// Note: The corresponding conversion methods in the ModelsAdapters return the predefined DataContracts based on the parameters sent
        /// </summary>
        public static CommunicationAddressCreateDataContract TransformToCreate(CommunicationAddressModel model)
        {
            CommunicationAddressCreateDataContract entity = null;
            if (model != null)
            {
                // The create contract receives the same field set as the full Transform, guarded
                // the same way.
                entity = new CommunicationAddressCreateDataContract();
                if (model != null) entity.InternalUID = model.InternalUID;
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) entity.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                if (model.Type != null && model.Type.HasValue) entity.Type = model.Type.Value.Value;
                if (model.State != null && model.State.HasValue) entity.State = model.State.Value.Value;
                if (model.RetryCounter != null && model.RetryCounter.HasValue) entity.RetryCounter = model.RetryCounter.Value.Value;
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) entity.ErrorMessage = model.ErrorMessage.Value;
                if (model.AcknowledgeTimestamp != null && model.AcknowledgeTimestamp.HasValue) entity.AcknowledgeTimestamp = model.AcknowledgeTimestamp.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue) entity.ContentFilename = model.ContentFilename.Value;
                if (model.Updated != null && model.Updated.HasValue) entity.Updated = model.Updated.Value.Value;
                if (model.Id != null && model.Id.HasValue) entity.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) entity.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.OutboxItemRecipientsId != null && model.OutboxItemRecipientsId.HasValue) entity.OutboxItemRecipientsId = model.OutboxItemRecipientsId.Value;
                if (model.OutboxItemSenderId != null && model.OutboxItemSenderId.HasValue) entity.OutboxItemSenderId = model.OutboxItemSenderId.Value;
                if (model.InboxItemRecipientsId != null && model.InboxItemRecipientsId.HasValue) entity.InboxItemRecipientsId = model.InboxItemRecipientsId.Value;
                // No FillAuditData call follows, so anything that helper sets on the full contract
                // is not set here.
                if (model.InboxItemSenderId != null && model.InboxItemSenderId.HasValue) entity.InboxItemSenderId = model.InboxItemSenderId.Value;
            }
            // Returns null for a null model.
            return entity;
        }
        /// <summary>
        /// Converts the specified models to CommunicationAddress create datacontract list.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<CommunicationAddressCreateDataContract> TransformToCreate(NodeBase<CommunicationAddressModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressCreateDataContract> entities = null;
            // A null node or one without children returns null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                entities = new CustomListDataContract<CommunicationAddressCreateDataContract> { Items = new CustomList<CommunicationAddressCreateDataContract>() };
                foreach (CommunicationAddressModelValueNode item in models.ChildNodes)
                {
                    // Each child's Value goes through TransformToCreate, keeping the child order,
                    // and a null Value passes a null result to Add.
                    entities.Items.Add(TransformToCreate(item.Value));
                }
            }
            // Null when there were no children to convert, otherwise one create contract per child
            // node.
            return entities;
        }
    }
}
