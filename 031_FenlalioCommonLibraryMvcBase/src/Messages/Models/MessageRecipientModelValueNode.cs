/*
 * Concrete value node holding one MessageRecipientModel; both constructors only forward to the
 * generated base, with or without a model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
		
	[Serializable]
	public class MessageRecipientModelValueNode : MessageRecipientModelValueNodeGenerated
	{
        public MessageRecipientModelValueNode(MessageRecipientModel value) : base(value)
		{
		}

		public MessageRecipientModelValueNode() : base()
		{
		}

    }
}
