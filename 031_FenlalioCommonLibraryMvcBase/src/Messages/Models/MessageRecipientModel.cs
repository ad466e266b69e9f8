namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
	
	
	/// <summary>
	/// Model that represents a MessageRecipient
	/// </summary>
		[Serializable]
	public class MessageRecipientModel : MessageRecipientModelGenerated 
	{

    }
}
