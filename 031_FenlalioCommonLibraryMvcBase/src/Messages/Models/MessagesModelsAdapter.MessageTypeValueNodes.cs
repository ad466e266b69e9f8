/*
 * Converts a node whose children are message type value nodes into a service list contract,
 * copying each enum value that is set along with the node's has-more flag.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        public static CustomListDataContract<MessageTypeDataContract> Transform(NodeBase<MessageTypeValueNode> node)
        {
            // A null node or one with no children returns this fresh contract, with Items left as
            // the contract's default and HasMoreEntities never set.
            CustomListDataContract<MessageTypeDataContract> mgrs = new CustomListDataContract<MessageTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // The contract is created a second time here and the first instance is discarded.
                mgrs = new CustomListDataContract<MessageTypeDataContract>();
                mgrs.Items = new Collections.CustomList<MessageTypeDataContract>();

                mgrs.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MessageTypeValueNode managerNode in node.ChildNodes)
                {
                    // Children without a value, or whose value is null, are skipped, so two of
                    // five unset children give a list of three.
                    if (managerNode.HasValue)
                    {
                        var item = managerNode.Value;
                        if (item.HasValue)
                        {
                            mgrs.Items.Add(managerNode.Value.Value);
                        }
                    }
                }
            }
            return mgrs;
        }
    }
}
