/*
 * Validation base for MessageRecipientModel whose OnValidate returns true for every node;
 * subclasses can override it to add checks.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
	[Serializable]
	public abstract class MessageRecipientModelValidatorGenerated: NodeValidator<MessageRecipientModel>
	{
		protected override bool OnValidate(MessageRecipientModel node)
		{
			bool retValue = true;
			return retValue;
		}
	}
}
