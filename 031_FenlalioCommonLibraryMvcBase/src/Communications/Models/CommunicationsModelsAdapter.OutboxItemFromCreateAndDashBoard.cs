/*
 * Copies outbox item data from service data contracts into OutboxItemModel instances, from either
 * the full create contract or the smaller dashboard contract. For each field it sets both Value
 * and OriginalValue, so a freshly filled field has matching current and original values. The list
 * overload merges a page of create contracts into a NodeBase tree keyed by InternalUID. It reuses
 * the single-item create overload to build new nodes and to refresh existing ones in place.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Common adaptions for outbox models
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {


        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>OutboxItemModel.</returns>
        public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemCreateDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may be
            // null.
            if (dc != null)
            {
                // A model is created only when needed, so callers can pass null to build one or an
                // existing instance to refresh it.
                model = model ?? new OutboxItemModel();

                // InternalUID is set directly, not as a Value/OriginalValue pair, and it is the
                // key the list overload matches on.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;

                model.AcknowledgeType.Value = dc.AcknowledgeType;
                model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;

                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;

                // Reference fields like this are copied only when non-null, so when an existing
                // model is refreshed a null in the contract keeps the earlier value instead of
                // clearing it.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }

                model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;

                if (dc.Recipients != null)
                {
                    // Delegates to another Transform overload of this adapter that matches the
                    // recipients' type, passing the current value so it can be reused.
                    model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
                    model.Recipients.OriginalValue = model.Recipients.Value;
                }

                if (dc.Sender != null)
                {
                    model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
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

                // ContentType is always copied, while OriginalContentType below is copied only
                // when the nullable has a value.
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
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

                model.IsExternalTransaction.Value = dc.IsExternalTransaction;
                model.IsExternalTransaction.OriginalValue = model.IsExternalTransaction.Value;

                if (dc.ObjectUniqueId != null)
                {
                    model.ObjectUniqueId.Value = dc.ObjectUniqueId;
                    model.ObjectUniqueId.OriginalValue = model.ObjectUniqueId.Value;
                }

                if (dc.ExternalId != null)
                {
                    model.ExternalId.Value = dc.ExternalId;
                    model.ExternalId.OriginalValue = model.ExternalId.Value;
                }

                if (dc.InternalId != null)
                {
                    model.InternalId.Value = dc.InternalId;
                    model.InternalId.OriginalValue = model.InternalId.Value;
                }

                if (dc.EventDescription != null)
                {
                    model.EventDescription.Value = dc.EventDescription;
                    model.EventDescription.OriginalValue = model.EventDescription.Value;
                }

                // Copies the unwrapped EventType only when present; otherwise any previous value
                // stays.
                if (dc.EventType.HasValue)
                {
                    model.EventType.Value = dc.EventType.Value;
                    model.EventType.OriginalValue = model.EventType.Value;
                }

                if (dc.ContentFilename != null)
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }

                model.Priority.Value = dc.Priority;
                model.Priority.OriginalValue = model.Priority.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;


            }

            return model;
        }

        /// <summary>
        /// Transforms specified list of outbox items and returns it.
        /// If the specified list is null and dcs not null then a new list is created.
        /// </summary>
        /// <param name="list">The model.</param>
        /// <param name="dcs">The data contract</param>
        /// <returns>NodeBase&lt;OutboxItemModelValueNode&gt;.</returns>
        public static NodeBase<OutboxItemModelValueNode> Transform(NodeBase<OutboxItemModelValueNode> list, CustomListDataContract<OutboxItemCreateDataContract> dcs)
        {
            // A null or empty page returns the list unchanged, possibly null, and
            // HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<OutboxItemModelValueNode>();

                // Records whether the service reported more entities beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the list by InternalUID; ToDictionary throws if two
                // existing nodes share the same InternalUID.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (OutboxItemCreateDataContract dc in dcs.Items)
                {
                    // New items are appended as nodes and added to the index, so a repeated
                    // InternalUID later in the same page falls to the update branch. For example,
                    // a page of A, B, A adds two nodes and then refreshes A.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {

                        // The cast fixes which Transform overload receives the null model.
                        var model = Transform((OutboxItemModel)null, dc);
                        list.AddChildNode(new OutboxItemModelValueNode(model));

                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored because, for a non-null contract, the same
                        // model instance is updated in place.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }

            }

            // Returns the same list instance when one was passed, or the newly created one.
            return list;
        }


		/// <summary>
		/// Fills only InternalUID, State, ContentType, Timestamp and RetryCounter from the
		/// dashboard contract; every other field of an existing model keeps its current values. A
		/// null contract returns the model as passed.
		/// </summary>
		public static OutboxItemModel Transform(OutboxItemModel model, OutboxItemDashBoardDataContract dc)
        {
            if (dc != null)
            {
                // As in the create overload, a null model is replaced by a new one only when there
                // is a contract to copy.
                model = model ?? new OutboxItemModel();

                model.InternalUID = dc.InternalUID;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;

                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;

                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
            }
        
            return model;
		}
    }
}
