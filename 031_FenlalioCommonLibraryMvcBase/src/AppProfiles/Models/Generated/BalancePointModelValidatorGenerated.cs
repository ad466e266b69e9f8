/*
 * The generated base validator for BalancePointModel; its OnValidate holds no checks and returns
 * true for every model it is given.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract class BalancePointModelValidatorGenerated:NodeValidator<BalancePointModel>
	{
		
		protected override bool OnValidate(BalancePointModel node)
		{
			// success starts true and nothing clears it, so a rule added here must set it to false
			// for validation to fail.
			Boolean success = true;
			
			return success;
		}
	}
}
