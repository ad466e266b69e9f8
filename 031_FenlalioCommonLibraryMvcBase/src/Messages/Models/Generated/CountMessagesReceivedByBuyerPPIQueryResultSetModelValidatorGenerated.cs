/*
 * Base validator for the result-set model. OnValidate returns the initial true status untouched,
 * so every node passes until a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryResultSetModelValidatorGenerated : NodeValidator<CountMessagesReceivedByBuyerPPIQueryResultSetModel>
	{
		protected override bool OnValidate(CountMessagesReceivedByBuyerPPIQueryResultSetModel node)
		{
			bool status = true;
	

			return status;
		}
	}
}
