/*
 * Base validator for this result-set model. OnValidate returns true without examining the node, so
 * every node passes unless a subclass overrides it.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValidatorGenerated : NodeValidator<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel>
	{
		protected override bool OnValidate(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel node)
		{
			bool status = true;
	

			return status;
		}
	}
}
