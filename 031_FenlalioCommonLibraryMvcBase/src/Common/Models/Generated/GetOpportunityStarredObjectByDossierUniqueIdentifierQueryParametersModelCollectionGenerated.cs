/*
 * Declares the abstract base for a collection of starred-object query parameter models, inheriting
 * everything from NodeBase and adding nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
	[Serializable]
	public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel>
	{
	}
}
