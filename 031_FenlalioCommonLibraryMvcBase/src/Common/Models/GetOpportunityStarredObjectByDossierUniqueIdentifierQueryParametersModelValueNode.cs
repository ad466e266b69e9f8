/*
 * Concrete value node wrapping one starred-object query parameters model. Both constructors
 * forward to the generated base, the second passing the given model to it unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated
	{
		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode() : base()
		{
		}

		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel value) : base(value)
		{
		}
	}
}
