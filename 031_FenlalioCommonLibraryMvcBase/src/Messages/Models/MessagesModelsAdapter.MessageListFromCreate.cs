/*
 * Merges a batch of created-message contracts into a message tree by InternalUID, creating the
 * root if needed, appending new messages as child nodes and updating existing ones in place.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	public static partial class MessagesModelsAdapter
	{
		public static NodeBase<MessageModelValueNode> Transform(NodeBase<MessageModelValueNode> list, CustomListDataContract<MessageCreateDataContract> dcs)
		{
			// A null or empty batch returns list unchanged, which may still be null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<MessageModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Throws if two existing nodes share an InternalUID.
				var oldMessages = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					if (!oldMessages.ContainsKey(dc.InternalUID))
					{
						//create message
						var mm = Transform((MessageModel)null, dc);
						list.AddChildNode(new MessageModelValueNode(mm));
						// Recording the new message means a repeated InternalUID later in this
						// batch updates it rather than adding a second node.
						oldMessages.Add(dc.InternalUID, mm);
					}
					else
					{
						//update message
						Transform(oldMessages[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
