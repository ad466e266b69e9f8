// Stand-in for the AlneDex Marketplace e-auctions service contract and client that part 027
// (e-auction invitation consumer agent) calls to publish a supplier's e-auction invitation and to
// update its state: the service is not available here, so every call throws
// EndpointNotFoundException, as a WCF client does when its service is down. Only the members this
// project calls.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    public class EauctionsServiceClient : IDisposable
    {
        public PublishEAuctionInvitationResponseMessage PublishEAuctionInvitation(PublishEAuctionInvitationRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace e-auctions service is not available in this deployment (PublishEAuctionInvitation).");
        }

        public UpdateEAuctionInvitationStateResponseMessage UpdateEAuctionInvitationState(UpdateEAuctionInvitationStateRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex Marketplace e-auctions service is not available in this deployment (UpdateEAuctionInvitationState).");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The kind of an e-auction, by the same values as the dispatcher's auction type codes.</summary>
    public enum EAuctionRequestTypeDataContract
    {
        Reversed = 0,
        Forward = 1,
        Quantity = 2
    }

    public enum EAuctionRequestVersionDataContract
    {
        Version1
    }

    public class EAuctionInvitationDataContract
    {
        public DateTime EAuctionCreatedDate { get; set; }
        public DateTime EAuctionStartDate { get; set; }
        public DateTime EAuctionEndDate { get; set; }
        public DateTime EAuctionPublishedDate { get; set; }
        public EAuctionRequestVersionDataContract EAuctionVersion { get; set; }
        public string ProcedureReplyUniqueIdentifier { get; set; }
        public string Reference { get; set; }
        public string ExternalId { get; set; }
        public string Market { get; set; }
        public EAuctionRequestTypeDataContract EAuctionType { get; set; }
        public EAuctionStatesDataContract EAuctionState { get; set; }
    }

    public class PublishEAuctionInvitationRequestMessage : RequestMessageDataContract
    {
        public PublishEAuctionInvitationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public EAuctionInvitationDataContract EAuctionInvitation { get; set; }
        public string BuyerPPI { get; set; }
        public string BuyerCompanyCode { get; set; }
        public string OpportunityDossierUniqueName { get; set; }
        public string OpportunityDossierState { get; set; }
        public string ProcedureProfileName { get; set; }
        public int ProcedureProfileVersion { get; set; }
        public string CompanyCode { get; set; }
        public string RequestUniqueIdentifier { get; set; }
    }

    public class PublishEAuctionInvitationResponseMessage : ResponseMessageDataContract
    {
    }

    public class UpdateEAuctionInvitationStateRequestMessage : RequestMessageDataContract
    {
        public UpdateEAuctionInvitationStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public EAuctionStatesDataContract NewState { get; set; }
        public DateTime NewStartDate { get; set; }
        public DateTime NewEndDate { get; set; }
        public string ExternalId { get; set; }
    }

    public class UpdateEAuctionInvitationStateResponseMessage : ResponseMessageDataContract
    {
    }
}
