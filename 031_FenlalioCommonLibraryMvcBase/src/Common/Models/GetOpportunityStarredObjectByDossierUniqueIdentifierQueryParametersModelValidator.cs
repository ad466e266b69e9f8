/*
 * Concrete validator that the parameters model constructs. It adds no rule, so the inherited
 * OnValidate returns true whatever the three codes hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValidatorGenerated
	{
      public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator() : base()
		{
		}
	}
}
