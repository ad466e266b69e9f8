/*
 * Base validator for the parameter model. OnValidate starts with status true and never changes it,
 * so every node passes unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryParametersModelValidatorGenerated : NodeValidator<CountMessagesReceivedByBuyerPPIQueryParametersModel>
	{
		protected override bool OnValidate(CountMessagesReceivedByBuyerPPIQueryParametersModel node)
		{
			bool status = true;
	

			return status;
		}
	}
}
