/*
 * Concrete, instantiable collection of starred-object query parameter models, adding nothing to
 * the generated NodeBase-derived base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelCollection : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelCollectionGenerated
	{
	}
}
