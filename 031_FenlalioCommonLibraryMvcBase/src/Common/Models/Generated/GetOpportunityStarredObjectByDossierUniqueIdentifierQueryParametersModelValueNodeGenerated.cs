/*
 * Wraps a starred-object query parameter model as one value node. The parameterless constructor
 * and the one taking a model both only forward to the MVCModelValueNodeBase constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel>
	{
		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated() : base()
		{
		}

		public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel value) : base(value)
		{
		}
	}
}
