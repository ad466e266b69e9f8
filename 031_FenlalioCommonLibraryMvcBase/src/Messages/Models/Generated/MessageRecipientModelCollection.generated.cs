/*
 * Abstract base for a node collection of MessageRecipientModel items, adding no members itself.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class MessageRecipientModelCollectionGenerated : NodeBase<MessageRecipientModel>
	{

	}
}
