/*
 * Supplies the validation hook for the starred-object query parameters. OnValidate returns true
 * whatever the node holds, so this hook requires no identifier or code.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel>
	{
		protected override bool OnValidate(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel node)
		{
			bool result = true;
			return result;
		}
	}
}
