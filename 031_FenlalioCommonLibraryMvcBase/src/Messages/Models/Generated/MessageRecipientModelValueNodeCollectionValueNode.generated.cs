/*
 * Abstract base for a collection of MessageRecipientModelValueNode entries typed to
 * MessageRecipientModel, adding nothing beyond MVCEntityModelValueNodeCollectionBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[Serializable]
	public abstract class MessageRecipientModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageRecipientModelValueNode, MessageRecipientModel>
	{
	}
}
