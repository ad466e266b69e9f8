/*
 * Merges service message lists into a tree of message model nodes, keyed by each message's
 * InternalUID. Each list overload copies the paging flag onto the node, then updates any model
 * already in the tree with a matching InternalUID and appends a new node for any other, using the
 * single-item Transform overload for both. Attachment contracts fill in only the InternalUID and
 * Id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region MessageDataContract

        public static NodeBase<MessageModelValueNode> Transform(NodeBase<MessageModelValueNode> list, CustomListDataContract<MessageDataContract> dcs)
        {

            // A null or empty contract list returns the given list untouched, which may itself be
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUIDs, or ToDictionary throws.
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageModel value;
                foreach (var dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        value = Transform(null, dc);
                        list.AddChildNode(new MessageModelValueNode(value));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates this model instead of adding a second node.
                        values.Add(dc.InternalUID, value);
                    }
                    else
                        Transform(values[dc.InternalUID], dc);
                }

            }
            return list;
        }

        #endregion

        #region MessageAttachsDataContract

        public static MessageModel Transform(MessageModel model, MessageAttachsDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new MessageModel();

                model.InternalUID = dc.InternalUID;

                // Id's original value is set equal to its new value, so both agree right after
                // loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }

            return model;
        }


        public static NodeBase<MessageModelValueNode> Transform(NodeBase<MessageModelValueNode> list, CustomListDataContract<MessageAttachsDataContract> dcs)
        {
            // Works like the MessageDataContract list overload, except that models are built from
            // attachment contracts.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<MessageModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                MessageModel value;
                foreach (var dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        value = Transform(null, dc);
                        list.AddChildNode(new MessageModelValueNode(value));
                        values.Add(dc.InternalUID, value);
                    }
                    else
                        Transform(values[dc.InternalUID], dc);
                }

            }
            return list;
        }


        #endregion
    }
}
