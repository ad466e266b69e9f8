/*
 * Converts communication address data between the MVC model and service data contracts in both
 * directions. Model-to-contract conversion builds update contracts from the model's value
 * wrappers, either for one model or for every child of a tree node. It copies only the wrappers
 * that hold a value. Contract-to-model conversion fills a given or new model and sets each
 * wrapper's Value and OriginalValue together. The list form merges contracts into a node tree
 * keyed by InternalUID and uses the single-item conversion for each entry. A header contract
 * carries only identity and type fields, so its conversion touches just those.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Communication transformation model adapter<br/>
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Transforms the CommunicationAddressModel instance to CommunicationAddressUpdateDataContract instance
        /// </summary>
        /// <param name="model">Source model, where the data will be copied from</param>
        /// <returns>The result CommunicationAddressUpdateDataContract instance</returns>
        public static CommunicationAddressUpdateDataContract TransformToUpdate(CommunicationAddressModel model)
        {
            // A null model gives a null result rather than an empty contract, so callers must
            // check the return value.
            CommunicationAddressUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CommunicationAddressUpdateDataContract();

                if (model != null) dc.InternalUID = model.InternalUID;
                // Each optional field follows the same rule: it is copied only when its wrapper
                // exists and reports a value. Otherwise the contract field keeps the default of
                // the newly created contract, so unset model fields are simply left out.
                if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) dc.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value.Value;
                if (model.State != null && model.State.HasValue) dc.State = model.State.Value.Value;
                if (model.RetryCounter != null && model.RetryCounter.HasValue) dc.RetryCounter = model.RetryCounter.Value.Value;
                if (model.ErrorMessage != null && model.ErrorMessage.HasValue) dc.ErrorMessage = model.ErrorMessage.Value;
                if (model.AcknowledgeTimestamp != null && model.AcknowledgeTimestamp.HasValue) dc.AcknowledgeTimestamp = model.AcknowledgeTimestamp.Value;
                if (model.ContentFilename != null && model.ContentFilename.HasValue) dc.ContentFilename = model.ContentFilename.Value;
                if (model.Updated != null && model.Updated.HasValue) dc.Updated = model.Updated.Value.Value;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.OutboxItemRecipientsId != null && model.OutboxItemRecipientsId.HasValue) dc.OutboxItemRecipientsId = model.OutboxItemRecipientsId.Value;
                if (model.OutboxItemSenderId != null && model.OutboxItemSenderId.HasValue) dc.OutboxItemSenderId = model.OutboxItemSenderId.Value;
                if (model.InboxItemRecipientsId != null && model.InboxItemRecipientsId.HasValue) dc.InboxItemRecipientsId = model.InboxItemRecipientsId.Value;
                if (model.InboxItemSenderId != null && model.InboxItemSenderId.HasValue) dc.InboxItemSenderId = model.InboxItemSenderId.Value;

                // VersionNumber is copied apart from the data fields but under the same rule: it
                // stays at the contract default when the model holds no value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Transforms the list of CommunicationAddressModel instances to a list of CommunicationAddressUpdateDataContract instances
        /// </summary>
        /// <param name="models">Source models, where the data will be copied from</param>
        /// <returns>The result list of CommunicationAddressUpdateDataContract instances</returns>
        public static CustomListDataContract<CommunicationAddressUpdateDataContract> TransformToUpdate(NodeBase<CommunicationAddressModelValueNode> models)
        {
            CustomListDataContract<CommunicationAddressUpdateDataContract> dcs = null;
            // A null tree and a tree with no children both yield null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CommunicationAddressUpdateDataContract>();
                dcs.Items = new CustomList<CommunicationAddressUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child's Value is converted by the single-item overload; a child whose
                    // model is null makes that overload return null, and that null is passed to
                    // Add.
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Transforms the CommunicationAddressDataContract instance to CommunicationAddressModel instance
        /// </summary>
        /// <param name="model">Destination model, where the data will copied to</param>
        /// <param name="dc">Source data contact, where the data will be copied from</param>
        /// <returns>The result CommunicationAddressModel instance</returns>
        public static CommunicationAddressModel Transform(CommunicationAddressModel model, CommunicationAddressDataContract dc)
        {
            // With a null contract nothing is copied, and the given model, possibly null, is
            // returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommunicationAddressModel();
                }

                // Unlike the update direction, every field below is copied unconditionally, so a
                // null in the contract replaces the model's current value.
                model.InternalUID = dc.InternalUID;

                {
                    model.Id.Value = dc.Id;
                    // Setting OriginalValue to the freshly loaded Value makes the two equal, so
                    // right after loading the field shows no difference between current and
                    // original value. The same pairing repeats for each field below.
                    model.Id.OriginalValue = model.Id.Value;
                }
                {
                    model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                    model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                }
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                {
                    model.RetryCounter.Value = dc.RetryCounter;
                    model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                }
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }
                {
                    model.AcknowledgeTimestamp.Value = dc.AcknowledgeTimestamp;
                    model.AcknowledgeTimestamp.OriginalValue = model.AcknowledgeTimestamp.Value;
                }
                {
                    model.ContentFilename.Value = dc.ContentFilename;
                    model.ContentFilename.OriginalValue = model.ContentFilename.Value;
                }
                {
                    model.Updated.Value = dc.Updated;
                    model.Updated.OriginalValue = model.Updated.Value;
                }
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                {
                    // The four mailbox link ids are copied only when present: a missing id does
                    // not clear the one already on the model.
                    if (dc.OutboxItemRecipientsId != null && dc.OutboxItemRecipientsId.HasValue)
                    {
                        model.OutboxItemRecipientsId.Value = dc.OutboxItemRecipientsId;
                        model.OutboxItemRecipientsId.OriginalValue = model.OutboxItemRecipientsId.Value;
                    }
                    if (dc.OutboxItemSenderId != null && dc.OutboxItemSenderId.HasValue)
                    {
                        model.OutboxItemSenderId.Value = dc.OutboxItemSenderId;
                        model.OutboxItemSenderId.OriginalValue = model.OutboxItemSenderId.Value;
                    }
                    if (dc.InboxItemRecipientsId != null && dc.InboxItemRecipientsId.HasValue)
                    {
                        model.InboxItemRecipientsId.Value = dc.InboxItemRecipientsId;
                        model.InboxItemRecipientsId.OriginalValue = model.InboxItemRecipientsId.Value;
                    }
                    if (dc.InboxItemSenderId != null && dc.InboxItemSenderId.HasValue)
                    {
                        model.InboxItemSenderId.Value = dc.InboxItemSenderId;
                        model.InboxItemSenderId.OriginalValue = model.InboxItemSenderId.Value;
                    }
                    // Audit values are filled by the helper after the data fields; the header
                    // overload below does not call it.
                    ModelAdapterHelper.FillModelAudit(model, dc);
                }
            }
            return model;
        }

        /// <summary>
        /// Transforms the list of CommunicationAddressDataContract instance to CommunicationAddressModel instances into provided container
        /// </summary>
        /// <param name="list">Destination container, where models will be added to</param>
        /// <param name="dcs">Source data contracts, where the data will be copied from</param>
        /// <returns>The result list of CommunicationAddressModel instances</returns>
        public static NodeBase<CommunicationAddressModelValueNode> Transform(NodeBase<CommunicationAddressModelValueNode> list, CustomListDataContract<CommunicationAddressDataContract> dcs)
        {

            // A null or empty contract list leaves the tree untouched, including
            // HasMoreChildNodes, and returns it as given, which may be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CommunicationAddressModelValueNode>();
                }

                // The paging flag is taken from the contract list on every non-empty merge,
                // replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index maps InternalUID to the model already in the tree. ToDictionary throws
                // if the tree holds two nodes with the same InternalUID, so the tree must not
                // contain such duplicates.
                var dict = list.ToDictionary(keySelector: o => o.Value.InternalUID, elementSelector: o => o.Value);
                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are A, B, B. A updates the
                    // existing model in place. The first B creates and appends a node and is
                    // indexed. The second B then updates that new model instead of adding a
                    // duplicate.
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new CommunicationAddressModelValueNode(model));
                        // Indexing the new model here is what stops a repeated InternalUID later
                        // in the same batch from adding a second node.
                        dict.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so its node keeps its position
                        // in the tree and the return value is not needed.
                        Transform(dict[item.InternalUID], item);
                    }
                }

            }

            return list;
        }

        /// <summary>
        /// Transforms the CommunicationAddressHeaderDataContract instance to CommunicationAddressModel instance
        /// </summary>
        /// <param name="model">Destination model, where the data will copied to</param>
        /// <param name="dc">Source data contact, where the data will be copied from</param>
        /// <returns>The result CommunicationAddressModel instance</returns>
        public static CommunicationAddressModel Transform(CommunicationAddressModel model, CommunicationAddressHeaderDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CommunicationAddressModel();
                }

                // Only InternalUID, GlobalIdentifier and Type are set. All other fields of an
                // existing model keep their values, and on a new model they stay at their
                // defaults.
                model.InternalUID = dc.InternalUID;

                {
                    model.GlobalIdentifier.Value = dc.GlobalIdentifier;
                    model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
                }
                {
                    model.Type.Value = dc.Type;
                    model.Type.OriginalValue = model.Type.Value;
                }

            }
            return model;
        }
    }
}
