/*
 * Converts SMS message view models to and from service data contracts, for single messages and for
 * lists held as child nodes of a tree node. The list methods that send data out build a contract
 * list with one entry per child node, using the single-message overloads. The list methods that
 * bring data in merge contracts into an existing node by matching on InternalUID: unknown IDs add
 * a new child and known IDs refresh the existing model in place. Each loading overload copies
 * Value into OriginalValue, so the fields of a freshly loaded model read as unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; otherwise it
        /// converts each child's model through the single-model TransformToUpdate, keeping child
        /// order.
        /// </summary>
        public static CustomListDataContract<SMSMessageUpdateDataContract> TransformToUpdate(NodeBase<SMSMessageModelValueNode> models)
        {
            CustomListDataContract<SMSMessageUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SMSMessageUpdateDataContract>();
                dcs.Items = new CustomList<SMSMessageUpdateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Returns null for a null model; otherwise it copies only the fields whose wrapper exists
        /// and reports HasValue, so unset fields keep the contract's defaults.
        /// </summary>
        public static SMSMessageCreateDataContract TransformToCreate(SMSMessageModel model)
        {
            SMSMessageCreateDataContract dc = null;
            if (model != null)
            {
                dc = new SMSMessageCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Sender != null && model.Sender.HasValue)
                {
                    dc.Sender = model.Sender.Value;
                }
                if (model.Receivers != null && model.Receivers.HasValue)
                {
                    dc.Receivers = model.Receivers.Value;
                }
                if (model.Body != null && model.Body.HasValue)
                {
                    dc.Body = model.Body.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id's Value is itself nullable here, so the inner Value unwraps it to the
                    // contract's plain Id type.
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the update list conversion: null or childless input gives null, and each
        /// child maps to one create contract in order.
        /// </summary>
        public static CustomListDataContract<SMSMessageCreateDataContract> TransformToCreate(NodeBase<SMSMessageModelValueNode> models)
        {
            CustomListDataContract<SMSMessageCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SMSMessageCreateDataContract>();
                dcs.Items = new CustomList<SMSMessageCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills an existing model from a read contract, or a new one when model is null; a null
        /// contract returns the model argument untouched, which may be null.
        /// </summary>
        public static SMSMessageModel Transform(SMSMessageModel model, SMSMessageDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SMSMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue are set in pairs so the model starts with no pending
                // edits for Id, Sender and Receivers.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Sender.Value = dc.Sender;
                model.Sender.OriginalValue = model.Sender.Value;
                model.Receivers.Value = dc.Receivers;
                model.Receivers.OriginalValue = model.Receivers.Value;
                // A null Body in the contract leaves any Body already on the model as it was,
                // unlike the other fields, which are always overwritten.
                if (dc.Body != null)
                {
                    model.Body.Value = dc.Body;
                    model.Body.OriginalValue = model.Body.Value;
                }
                // Only this read-contract overload copies audit data; the update and create
                // overloads do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges read contracts into the node and returns it; a null or empty contract list
        /// returns the node as given, possibly null, with HasMoreChildNodes left unchanged.
        /// </summary>
        public static NodeBase<SMSMessageModelValueNode> Transform(NodeBase<SMSMessageModelValueNode> list, CustomListDataContract<SMSMessageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SMSMessageModelValueNode>();
                }
                // Passes the service's paging flag through, so callers can tell whether more
                // entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID, so existing children must have distinct IDs;
                // ToDictionary throws on a duplicate key.
                Dictionary<Guid, SMSMessageModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SMSMessageModel model;
                foreach (var dc in dcs.Items)
                {
                    // Adding each new model to the lookup means a repeated ID later in the same
                    // batch updates that model. For example, contracts A, B, A on an empty node
                    // give two children, and the second A overwrites the fields of the first.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SMSMessageModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place, so the child node already
                        // holding it reflects the new values without being replaced.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Mirrors the read-contract overload, but it also loads VersionNumber from the update
        /// contract and does not fill audit data.
        /// </summary>
        public static SMSMessageModel Transform(SMSMessageModel model, SMSMessageUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SMSMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Sender.Value = dc.Sender;
                model.Sender.OriginalValue = model.Sender.Value;
                model.Receivers.Value = dc.Receivers;
                model.Receivers.OriginalValue = model.Receivers.Value;
                if (dc.Body != null)
                {
                    model.Body.Value = dc.Body;
                    model.Body.OriginalValue = model.Body.Value;
                }
                // VersionNumber is marked unchanged like the other fields, so it carries the
                // version the contract reported.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges update contracts with the same ID-matching rules as the read-contract merge,
        /// including the in-place refresh of known IDs and the paging flag.
        /// </summary>
        public static NodeBase<SMSMessageModelValueNode> Transform(NodeBase<SMSMessageModelValueNode> list, CustomListDataContract<SMSMessageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SMSMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SMSMessageModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SMSMessageModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SMSMessageModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Loads only identity, sender, receivers and body; create contracts carry no version or
        /// audit data here, so those model fields are left as they were.
        /// </summary>
        public static SMSMessageModel Transform(SMSMessageModel model, SMSMessageCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SMSMessageModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Sender.Value = dc.Sender;
                model.Sender.OriginalValue = model.Sender.Value;
                model.Receivers.Value = dc.Receivers;
                model.Receivers.OriginalValue = model.Receivers.Value;
                if (dc.Body != null)
                {
                    model.Body.Value = dc.Body;
                    model.Body.OriginalValue = model.Body.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID as the other merges do; a null or empty input
        /// returns the node unchanged.
        /// </summary>
        public static NodeBase<SMSMessageModelValueNode> Transform(NodeBase<SMSMessageModelValueNode> list, CustomListDataContract<SMSMessageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SMSMessageModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SMSMessageModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SMSMessageModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new SMSMessageModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
