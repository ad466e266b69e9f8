/*
 * Converts inbox item view models into update data contracts for the communications service. The
 * single-item overload copies only the fields the model actually carries, so any field it skips
 * stays at the contract's default. The tree overload walks the direct child nodes of a NodeBase
 * and passes each child's value through the single-item overload, collecting the results in order.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null; otherwise returns a contract holding only the
        /// fields that are present.
        /// </summary>
        public static InboxItemUpdateDataContract TransformToUpdate(InboxItemModel model)
        {
            InboxItemUpdateDataContract item = null;
            if (model != null)
            {
                item = new InboxItemUpdateDataContract();

                // InternalUID is copied whenever the model exists, with no presence check of its
                // own.
                if (model != null)
                    item.InternalUID = model.InternalUID;

                // Each optional field is copied only when its wrapper is non-null and HasValue is
                // true. Fields read with Value.Value are unwrapped twice; the rest are unwrapped
                // once. For example, if State is set and ErrorMessage's wrapper is null,
                // item.State is filled and item.ErrorMessage keeps its default.
                if (model.State != null && model.State.HasValue)
                    item.State = model.State.Value.Value;
                if (model.Timestamp != null && model.Timestamp.HasValue)
                    item.Timestamp = model.Timestamp.Value.Value;
                if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
                    item.AcknowledgeType = model.AcknowledgeType.Value.Value;
                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                    item.RetryCounter = model.RetryCounter.Value.Value;
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                    item.ErrorMessage = model.ErrorMessage.Value;
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue)
                    item.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                // Recipients is checked only for null, not HasValue. The whole collection is
                // converted at once by TransformToCUDList.
                if (model.Recipients != null)
                    item.Recipients = CommunicationsModelsAdapter.TransformToCUDList(model.Recipients);
                // The sender's inner value goes through this adapter's Transform overload rather
                // than being assigned directly.
                if (model.Sender != null && model.Sender.HasValue)
                    item.Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value);
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    item.CompanyCode = model.CompanyCode.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    item.UserCode = model.UserCode.Value;
                if (model.ContentType != null && model.ContentType.HasValue)
                    item.ContentType = model.ContentType.Value.Value;
                if (model.OriginalContentType != null && model.OriginalContentType.HasValue)
                    item.OriginalContentType = model.OriginalContentType.Value.Value;
                if (model.ContentClassName != null && model.ContentClassName.HasValue)
                    item.ContentClassName = model.ContentClassName.Value;
                if (model.ContentData != null && model.ContentData.HasValue)
                    item.ContentData = model.ContentData.Value;
                if (model.IsExternalTransaction != null && model.IsExternalTransaction.HasValue)
                    item.IsExternalTransaction = model.IsExternalTransaction.Value.Value;
                if (model.ObjectUniqueId != null && model.ObjectUniqueId.HasValue)
                    item.ObjectUniqueId = model.ObjectUniqueId.Value;
                if (model.ExternalId != null && model.ExternalId.HasValue)
                    item.ExternalId = model.ExternalId.Value;
                if (model.InternalId != null && model.InternalId.HasValue)
                    item.InternalId = model.InternalId.Value;
                if (model.EventDescription != null && model.EventDescription.HasValue)
                    item.EventDescription = model.EventDescription.Value;
                if (model.EventType != null && model.EventType.HasValue)
                    item.EventType = model.EventType.Value.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                    item.ContentFilename = model.ContentFilename.Value;
                if (model.Priority != null && model.Priority.HasValue)
                    item.Priority = model.Priority.Value.Value;
                if (model.Id != null && model.Id.HasValue)
                    item.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    item.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    item.VersionNumber = model.VersionNumber.Value.Value;
            }
            return item;
        }

        /// <summary>
        /// Converts every direct child of the node into an update contract and returns them wrapped
        /// in a CustomListDataContract.
        /// </summary>
        public static CustomListDataContract<InboxItemUpdateDataContract> TransformToUpdate(NodeBase<InboxItemModelValueNode> models)
        {
            CustomListDataContract<InboxItemUpdateDataContract> list = null;


            // A null node or a node with no children returns null, not an empty list, so callers
            // must check for null.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<InboxItemUpdateDataContract>();
                // Items must be created here because the loop below adds to it.
                list.Items = new CustomList<InboxItemUpdateDataContract>();

                foreach (InboxItemModelValueNode child in models.ChildNodes)
                {
                    // A child whose Value is null produces a null entry, because the single-item
                    // overload returns null for a null model.
                    list.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return list;
        }
    }
}
