/*
 * Converts a tree of message model nodes into a service list of create items, one per direct child
 * node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    using SOA = CommonLibrary.SOA;

    public static partial class MessagesModelsAdapter
    {
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageCreateDataContract> TransformToCreate(
            NodeBase<MessageModelValueNode> models)
        {
            // Stays null when the input is null or has no children, so callers get null rather
            // than an empty list.
            SOA.CustomListDataContract<MessageCreateDataContract> items = null;

            if (models != null && models.HasChildNodes)
            {
                items = new SOA.CustomListDataContract<MessageCreateDataContract>();
                items.Items= new CustomList<MessageCreateDataContract>();
                // Only direct children are visited, in order, and each child's value goes through
                // the single-message TransformToCreate overload.
                foreach (MessageModelValueNode node in models.ChildNodes)
                {
                    items.Items.Add(TransformToCreate(node.Value));
                }
            }
            

            return items;
        }
    }
}
