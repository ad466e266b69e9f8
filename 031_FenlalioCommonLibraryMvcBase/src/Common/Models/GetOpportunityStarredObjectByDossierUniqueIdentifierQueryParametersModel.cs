/*
 * Concrete starred-object query parameters model that adds no members; its three string nodes and
 * validator come from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated
	{
		#region Properties

		#endregion // Properties
	}
}
