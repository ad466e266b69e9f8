/*
 * Concrete validator assigned by the recipient model constructor; it accepts every recipient.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
	
	[Serializable]
	public class MessageRecipientModelValidator : MessageRecipientModelValidatorGenerated
	{
	}
}
