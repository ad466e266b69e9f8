/*
 * Concrete validator that the model constructor attaches; it adds nothing and inherits the
 * generated OnValidate unchanged.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
	using Receiver.Mvc.Core.Models.Generated;
	using System;

	[Serializable]
	public class FenlalioReceiverReceiptGeneralInfoDisplayModelValidator : FenlalioReceiverReceiptGeneralInfoDisplayModelValidatorGenerated
	{
	}

}
