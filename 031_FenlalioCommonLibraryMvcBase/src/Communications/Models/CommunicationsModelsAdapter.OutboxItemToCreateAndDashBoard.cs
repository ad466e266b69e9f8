/*
 * Converts outbox item models into service data contracts, either one model at a time or for every
 * direct child of a tree node. The create form carries the full set of fields and the dashboard
 * form carries only a handful. Each list overload walks the node's child nodes in order and passes
 * each node's Value to the matching single-item overload, collecting the results in a
 * CustomListDataContract. The single-item overloads copy InternalUID every time and copy any other
 * property only when its wrapper is present and reports a value. No state is shared between calls,
 * and every call builds new contracts.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region Models

        /// <summary>
        /// Transform 
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Lists of Data Contracts</returns>
        public static CustomListDataContract<OutboxItemDataContract> Transform(NodeBase<OutboxItemModelValueNode> models)
        {
            CustomListDataContract<OutboxItemDataContract> result = null;

            // A null node and a node without children take the same path, so the caller gets null
            // here rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<OutboxItemDataContract>();
                // Items is set explicitly because the loop below adds to it straight away.
                result.Items = new CustomList<OutboxItemDataContract>();
                // Only direct children are visited, so deeper descendants of each child never
                // reach the result.
                foreach (OutboxItemModelValueNode subNodeItem in models.ChildNodes)
                {
                    // Each child's Value goes to the single-model Transform overload, and whatever
                    // it returns is added, so the list has one entry per child in child order.
                    result.Items.Add(Transform(subNodeItem.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Transform
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Data Contract</returns>
        public static OutboxItemCreateDataContract TransformToCreate(OutboxItemModel model)
        {
            OutboxItemCreateDataContract result = null;

            if (model != null)
            {
                // The contract is created only for a non-null model, so a null input gives a null
                // output.
                result = new OutboxItemCreateDataContract();
                
                // InternalUID is the one value copied without a presence check.
                result.InternalUID = model.InternalUID;

                // Every guarded copy below follows one rule: the wrapper must be non-null and
                // report HasValue, otherwise the contract property keeps its default. Properties
                // read as Value.Value unwrap twice, while those read as a single Value are taken
                // directly.
                if (model.State != null && model.State.HasValue)
                { result.State = model.State.Value.Value; }

                if (model.Timestamp != null && model.Timestamp.HasValue)
                { result.Timestamp = model.Timestamp.Value.Value; }

                if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
                { result.AcknowledgeType = model.AcknowledgeType.Value.Value; }

                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                { result.RetryCounter = model.RetryCounter.Value.Value; }

                if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
                { result.ErrorMessage = model.ErrorMessage.Value; }

                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue)
                { result.GlobalIdentifier = model.GlobalIdentifier.Value.Value; }

                // Recipients is checked only for null, with no HasValue test, so any present
                // wrapper is passed whole to TransformToCUDList.
                if (model.Recipients != null)
                { result.Recipients = TransformToCUDList(model.Recipients); }

                // The sender's inner value goes through the single-model Transform overload rather
                // than being copied as it is.
                if (model.Sender != null && model.Sender.HasValue)
                { result.Sender = Transform(model.Sender.Value); }

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                { result.CompanyCode = model.CompanyCode.Value; }

                if (model.UserCode != null && model.UserCode.HasValue)
                { result.UserCode = model.UserCode.Value; }

                if (model.ContentType != null && model.ContentType.HasValue)
                { result.ContentType = model.ContentType.Value.Value; }

                if (model.OriginalContentType != null && model.OriginalContentType.HasValue)
                { result.OriginalContentType = model.OriginalContentType.Value.Value; }

                if (model.ContentClassName != null && model.ContentClassName.HasValue)
                { result.ContentClassName = model.ContentClassName.Value; }

                if (model.ContentData != null && model.ContentData.HasValue)
                { result.ContentData = model.ContentData.Value; }

                if (model.IsExternalTransaction != null && model.IsExternalTransaction.HasValue)
                { result.IsExternalTransaction = model.IsExternalTransaction.Value.Value; }

                if (model.ObjectUniqueId != null && model.ObjectUniqueId.HasValue)
                { result.ObjectUniqueId = model.ObjectUniqueId.Value; }

                if (model.ExternalId != null && model.ExternalId.HasValue)
                { result.ExternalId = model.ExternalId.Value; }

                if (model.InternalId != null && model.InternalId.HasValue)
                { result.InternalId = model.InternalId.Value; }

                if (model.EventDescription != null && model.EventDescription.HasValue)
                { result.EventDescription = model.EventDescription.Value; }

                if (model.EventType != null && model.EventType.HasValue)
                { result.EventType = model.EventType.Value.Value; }

                if (model.ContentFilename != null && model.ContentFilename.HasValue)
                { result.ContentFilename = model.ContentFilename.Value; }

                if (model.Priority != null && model.Priority.HasValue)
                { result.Priority = model.Priority.Value.Value; }

                // Id is copied like the other optional fields, so a model without an Id produces a
                // contract whose Id is left at its default.
                if (model.Id != null && model.Id.HasValue)
                { result.Id = model.Id.Value.Value; }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                { result.UniqueIdentifier = model.UniqueIdentifier.Value; }

            }

            return result;
        }

        /// <summary>
        /// Transform 
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Lists of Data Contracts</returns>
        public static CustomListDataContract<OutboxItemCreateDataContract> TransformToCreate(NodeBase<OutboxItemModelValueNode> models)
        {
            CustomListDataContract<OutboxItemCreateDataContract> result = null;

            // This list overload follows the same null-or-childless rule as the one above, so no
            // children means a null result and not an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<OutboxItemCreateDataContract>();
                result.Items = new CustomList<OutboxItemCreateDataContract>();
                foreach (OutboxItemModelValueNode subNodeItem in models.ChildNodes)
                {
                    // A child whose Value is null comes back from TransformToCreate as null, and
                    // that null is added, so the list length always matches the child count.
                    result.Items.Add(TransformToCreate(subNodeItem.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// TransformToDashBoard
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>Data Contract</returns>
        public static OutboxItemDashBoardDataContract TransformToDashBoard(OutboxItemModel model)
        {
            OutboxItemDashBoardDataContract result = null;

            if (model != null)
            {
                // The dashboard contract gets only InternalUID plus State, ContentType, Timestamp
                // and RetryCounter, and every other model field is ignored.
                result = new OutboxItemDashBoardDataContract();
                
                result.InternalUID = model.InternalUID;


                // These use the same presence rule as the create mapping: each property is copied
                // only when its wrapper exists and has a value.
                if (model.State != null && model.State.HasValue)
                { result.State = model.State.Value.Value; }

                if (model.ContentType != null && model.ContentType.HasValue)
                { result.ContentType = model.ContentType.Value.Value; }

                if (model.Timestamp != null && model.Timestamp.HasValue)
                { result.Timestamp = model.Timestamp.Value.Value; }

                if (model.RetryCounter != null && model.RetryCounter.HasValue)
                { result.RetryCounter = model.RetryCounter.Value.Value; }

            }

            return result;
        }

        /// <summary>
        /// TransformToDashBoard 
        /// </summary>
        /// <param name="models">Models</param>
        /// <returns>Lists of Data Contracts</returns>
        public static CustomListDataContract<OutboxItemDashBoardDataContract> TransformToDashBoard(NodeBase<OutboxItemModelValueNode> models)
        {
            CustomListDataContract<OutboxItemDashBoardDataContract> result = null;

            // A null node or a node without children returns null, the same as the other two list
            // overloads.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<OutboxItemDashBoardDataContract>();
                result.Items = new CustomList<OutboxItemDashBoardDataContract>();
                foreach (OutboxItemModelValueNode subNodeItem in models.ChildNodes)
                {
                    // Each child's Value is mapped through the single-model dashboard overload,
                    // and a null Value yields a null entry in the list.
                    result.Items.Add(TransformToDashBoard(subNodeItem.Value));
                }
            }

            return result;
        }

        #endregion
    }
}
