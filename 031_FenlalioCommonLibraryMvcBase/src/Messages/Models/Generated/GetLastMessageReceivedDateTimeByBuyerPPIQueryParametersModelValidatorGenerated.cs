/*
 * Base validator for this parameter model. Its OnValidate keeps status at true and returns it, so
 * every node passes unless a subclass adds checks.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValidatorGenerated : NodeValidator<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel>
	{
		protected override bool OnValidate(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel node)
		{
			bool status = true;
	

			return status;
		}
	}
}
