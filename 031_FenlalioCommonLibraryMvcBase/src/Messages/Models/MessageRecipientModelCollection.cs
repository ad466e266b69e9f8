/*
 * Concrete, serializable collection of MessageRecipientModel nodes that inherits everything from
 * its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
	
	[Serializable]
	public class MessageRecipientModelCollection : MessageRecipientModelCollectionGenerated
	{
		
	}
}
