/*
 * Abstract value node that holds a single MessageRecipientModel. One constructor passes no model
 * and the other passes one, and both just forward to MVCEntityModelValueNodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	using System;
	using System.Web;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[Serializable]
	public abstract class MessageRecipientModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageRecipientModel>
	{
		public MessageRecipientModelValueNodeGenerated()
		{
		}
		
		public MessageRecipientModelValueNodeGenerated(MessageRecipientModel value) : base(value)
		{
		}
	}
}
