/*
 * Public request type for the starred-object lookup. It forwards caller or request info to its
 * base, and callers then set QueryParameters.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessageGenerated
    {
		/// <summary>
		/// Protected, like the base, so outside code cannot build a request without context.
		/// </summary>
		protected GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage(){}

        public GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }


        public GetOpportunityStarredObjectByDossierUniqueIdentifierRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
