/*
 * Named parameters contract for the starred-object lookup. It only sets the data-contract Name, so
 * the three optional codes come from its base unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContractGenerated
    {
    }
}
