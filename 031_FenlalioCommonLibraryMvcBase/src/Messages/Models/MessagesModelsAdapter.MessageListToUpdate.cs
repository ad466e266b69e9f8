/*
 * Converts a tree of message model nodes into a list contract of updates, one item per direct
 * child node in child order, made by passing each child's Value to TransformToUpdate.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        public static CustomListDataContract<MessageUpdateDataContract> TransformToUpdate(NodeBase<MessageModelValueNode> models)
        {
            // Stays null when the tree is null or has no children, so callers get null rather than
            // an empty list.
            CustomListDataContract<MessageUpdateDataContract> updates = null;
            if (models != null && models.HasChildNodes)
            {
                updates = new CustomListDataContract<MessageUpdateDataContract>();
                updates.Items = new Collections.CustomList<MessageUpdateDataContract>();

                foreach (MessageModelValueNode node in models.ChildNodes)
                {
                    updates.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return updates;
        }
    }
}
