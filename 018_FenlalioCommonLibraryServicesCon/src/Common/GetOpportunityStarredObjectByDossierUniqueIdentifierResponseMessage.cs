/*
 * Public response type for the starred-object lookup. The parameterless constructor chains to the
 * base and leaves QueryResult null until it is assigned.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[global::System.ServiceModel.MessageContractAttribute()]
	public class GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessageGenerated
	{

		public GetOpportunityStarredObjectByDossierUniqueIdentifierResponseMessage() : base()
		{
		}

	}
}
