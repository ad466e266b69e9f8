/*
 * Converts inbox-item data contracts from two service views, management console and dashboard,
 * into InboxItemModel objects and into NodeBase trees of InboxItemModelValueNode. The single-item
 * overloads copy contract fields into the model, setting each field's Value and then OriginalValue
 * to the same value. The list overloads merge a batch of contracts into an existing node list by
 * InternalUID, calling the matching single-item overload to create or refresh each model.
 */
using FenlalioAttributes = Fenlalio.CommonLibrary.Services.Contracts.Communications;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Creates a model when null is passed. If dc is null, the given model, possibly null, is
        /// returned untouched. Setting OriginalValue right after Value leaves each copied field
        /// with no pending difference from the contract.
        /// </summary>
        public static InboxItemModel Transform(
            InboxItemModel model,
            FenlalioAttributes.InboxItemManagementConsoleDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InboxItemModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;
                model.AcknowledgeType.Value = dc.AcknowledgeType;
                model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
                model.ContentType.Value = dc.ContentType;
                model.ContentType.OriginalValue = model.ContentType.Value;
                // A null ContentClassName in the contract leaves the model's earlier Value and
                // OriginalValue as they were, instead of clearing them.
                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }
            }

            return model;
        }

        public static NodeBase<InboxItemModelValueNode> Transform(
            NodeBase<InboxItemModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioAttributes.InboxItemManagementConsoleDataContract> dcs)
        {
            // A null or empty batch returns list unchanged: a null list stays null, and
            // HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InboxItemModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child models by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A new ID is appended as a node and also added to dict. A repeat later in the
                    // same batch then updates that model instead of adding a second node. For
                    // example, batch A, B, A on a list already holding A updates A twice and
                    // appends B.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new InboxItemModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is overwritten in place, so the node keeps its
                        // position and no node is replaced.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Copies only InternalUID, State, ContentType, Timestamp and RetryCounter. Fields such as
        /// Id keep whatever the passed model already held.
        /// </summary>
        public static InboxItemModel Transform(InboxItemModel model,
            FenlalioAttributes.InboxItemDashBoardDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InboxItemModel();
                }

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

        /// <summary>
        /// Same merge as the management-console list overload; the element type of dcs selects the
        /// dashboard single-item Transform.
        /// </summary>
        public static NodeBase<InboxItemModelValueNode> Transform(
            NodeBase<InboxItemModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<FenlalioAttributes.InboxItemDashBoardDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<InboxItemModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new InboxItemModelValueNode(model));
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
