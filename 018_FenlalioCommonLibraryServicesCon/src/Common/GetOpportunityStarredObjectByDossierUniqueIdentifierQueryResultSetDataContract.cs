/*
 * Named result contract for the starred-object lookup. It adds no members, only the data-contract
 * Name under the same Common namespace as its base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetDataContractGenerated
    {
    }
}
