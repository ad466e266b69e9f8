/*
 * Concrete, serializable collection of MessageRecipientModelValueNode items whose behaviour all
 * comes from its generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
	
	[Serializable]
	public class MessageRecipientModelValueNodeCollectionValueNode : MessageRecipientModelValueNodeCollectionValueNodeGenerated
	{

	}
}
