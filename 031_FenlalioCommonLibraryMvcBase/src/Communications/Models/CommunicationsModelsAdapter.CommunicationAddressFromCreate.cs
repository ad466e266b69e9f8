/*
 * Maps communication address data contracts onto CommunicationAddressModel objects and merges
 * lists of them into a NodeBase tree of value nodes. Both list overloads merge the same way: they
 * index the models already in the tree by InternalUID, update matching models in place through a
 * single-item Transform overload, and append a new node for each unknown id. The create-contract
 * mapping writes each copied field to both Value and OriginalValue, so the two match once mapping
 * ends.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region CommunicationsList

        #region Transforms from DataContract to Model

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The business contract.</param>
        /// <returns></returns>
        public static NodeBase<CommunicationAddressModelValueNode> Transform(NodeBase<CommunicationAddressModelValueNode> list,
                                                                         CustomListDataContract<CommunicationAddressHeaderDataContract> dcs)
        {
            // Null or empty input returns list as given, which may itself be null; no node is
            // created and HasMoreChildNodes is left untouched.
            if (dcs == null || dcs.Count <= 0)
                return list;
            if (list == null)
                list = new NodeBase<CommunicationAddressModelValueNode>();

            // The paging flag from the incoming batch replaces any earlier value, even when
            // merging into an existing tree.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // ToDictionary throws if two existing nodes share an InternalUID; the lookup lets
            // incoming contracts update models already in the tree instead of adding duplicate
            // nodes.
            var cachedModels =
                list.ToDictionary(o => (o.Value).InternalUID, o => o.Value);

            foreach (CommunicationAddressHeaderDataContract dc in dcs.Items)
            {
                if (!cachedModels.ContainsKey(dc.InternalUID))
                {
                    CommunicationAddressModel model = Transform(null, dc);
                    list.AddChildNode(new CommunicationAddressModelValueNode(model));
                    // Recording the new model makes a repeated id later in the same batch update
                    // it instead of adding a node, so items with ids A, B, A yield two nodes, the
                    // second A overwriting the first.
                    cachedModels.Add(dc.InternalUID, model);
                }
                else
                {
                    // The cached model is changed in place, so its node keeps its position in the
                    // tree.
                    Transform(cachedModels[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion // Transform()

        #endregion // CommunicationsList

        /// <summary>
        /// Creates a model when model is null; a null contract returns model unchanged, which may
        /// be null.
        /// </summary>
        public static CommunicationAddressModel Transform(
            CommunicationAddressModel model,
            CommunicationAddressCreateDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new  CommunicationAddressModel();

            model.InternalUID = dc.InternalUID;

            model.Id.Value = dc.Id;
            // OriginalValue is taken from the value just assigned, so Value and OriginalValue
            // match after mapping.
            model.Id.OriginalValue = model.Id.Value;

            model.GlobalIdentifier.Value = dc.GlobalIdentifier;
            model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;

            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;

            model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;

            model.RetryCounter.Value = dc.RetryCounter;
            model.RetryCounter.OriginalValue = model.RetryCounter.Value;


            // Nullable fields are copied only when present, so a null in the contract leaves an
            // existing model's earlier Value and OriginalValue in place.
            if (dc.ErrorMessage != null)
            {
                model.ErrorMessage.Value = dc.ErrorMessage;
                model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
            }

            if (dc.AcknowledgeTimestamp != null)
            {
                model.AcknowledgeTimestamp.Value = dc.AcknowledgeTimestamp;
                model.AcknowledgeTimestamp.OriginalValue = model.AcknowledgeTimestamp.Value;
            }

            if (dc.ContentFilename != null)
            {
                model.ContentFilename.Value = dc.ContentFilename;
                model.ContentFilename.OriginalValue = model.ContentFilename.Value;
            }

            // Updated and UniqueIdentifier are copied without a null check, unlike the optional
            // fields around them.
            model.Updated.Value = dc.Updated;
            model.Updated.OriginalValue = model.Updated.Value;

            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            // The four sender and recipient ids follow the same rule: only non-null ids overwrite
            // what the model already holds.
            if (dc.OutboxItemRecipientsId != null)
            {
                model.OutboxItemRecipientsId.Value = dc.OutboxItemRecipientsId;
                model.OutboxItemRecipientsId.OriginalValue = model.OutboxItemRecipientsId.Value;

            }
            if (dc.OutboxItemSenderId != null)
            {
                model.OutboxItemSenderId.Value = dc.OutboxItemSenderId;
                model.OutboxItemSenderId.OriginalValue = model.OutboxItemSenderId.Value;

            }
            if (dc.InboxItemRecipientsId != null)
            {
                model.InboxItemRecipientsId.Value = dc.InboxItemRecipientsId;
                model.InboxItemRecipientsId.OriginalValue = model.InboxItemRecipientsId.Value;

            }
            if (dc.InboxItemSenderId != null)
            {
                model.InboxItemSenderId.Value = dc.InboxItemSenderId;
                model.InboxItemSenderId.OriginalValue = model.InboxItemSenderId.Value;

            }


            return model;
        }
        /// <summary>
        /// Same merge as the header-list overload, but each item goes through the create-contract
        /// mapping above.
        /// </summary>
        public static NodeBase<CommunicationAddressModelValueNode> Transform(NodeBase<CommunicationAddressModelValueNode> list,
                                                            CustomListDataContract<CommunicationAddressCreateDataContract> dcs)
        {
            if (dcs == null || dcs.Count <= 0)
                return list;
            if (list == null)
                list = new NodeBase<CommunicationAddressModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;

            var cachedModels =
                list.ToDictionary(o => (o.Value).InternalUID, o => o.Value);

            foreach (CommunicationAddressCreateDataContract dc in dcs.Items)
            {
                if (!cachedModels.ContainsKey(dc.InternalUID))
                {
                    CommunicationAddressModel model = Transform(null, dc);
                    list.AddChildNode(new CommunicationAddressModelValueNode(model));
                    cachedModels.Add(dc.InternalUID, model);
                }
                else
                {
                    // Updating through the cached reference also changes the model held by the
                    // tree node, since both refer to the same instance.
                    Transform(cachedModels[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
