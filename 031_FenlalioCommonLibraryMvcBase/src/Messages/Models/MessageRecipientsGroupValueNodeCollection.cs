/*
 * Collection of MessageRecipientsGroupValueNode items whose values are nullable
 * MessageRecipientsGroupDataContract, inheriting all behaviour from
 * PrimitiveValueNodeCollectionBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	
	using System;
	using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	[Serializable]
	public class MessageRecipientsGroupValueNodeCollection : PrimitiveValueNodeCollectionBase<MessageRecipientsGroupValueNode, MessageRecipientsGroupDataContract?>
	{
		
	}
}
