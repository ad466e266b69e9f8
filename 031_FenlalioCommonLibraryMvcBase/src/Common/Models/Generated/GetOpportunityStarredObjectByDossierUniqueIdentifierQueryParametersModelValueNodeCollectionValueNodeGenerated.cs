/*
 * Declares the abstract base for a collection value node over starred-object query parameter
 * models, typed by their value node and model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode, GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel>
	{
	}
}
