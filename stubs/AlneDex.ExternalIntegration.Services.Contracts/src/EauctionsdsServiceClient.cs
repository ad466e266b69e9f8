// Stand-in for the AlneDex e-auction data service (Eauctionsds) contract and client that part 069
// (e-auction dispatcher agent) calls: the service is not available here, so every call throws
// EndpointNotFoundException as a WCF client does when its service is down. The data contracts are
// plain property bags. Only the members this project calls.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ExternalIntegration.Services.Contracts.Eauctionsds
{
    public partial class EauctionsdsServiceClient : IDisposable
    {
        /// <summary>
        /// Client for the e-auction data service. None of its four operations reaches a service:
        /// each one throws an EndpointNotFoundException built by Unavailable, whose message names
        /// the operation, and Dispose does nothing. The request and response messages and the
        /// auction data contracts hold only properties. Requests pass either an IRequestCaller or a
        /// RequestMessageInfo to their base class, and bidders, bidding lines, price-list items,
        /// quantitative items and supplier lots are carried in the NewEntities property of each CUD
        /// list contract.
        /// </summary>
        private static EndpointNotFoundException Unavailable(string operation)
        {
            return new EndpointNotFoundException("The AlneDex e-auction data service is not available in this deployment (" + operation + ").");
        }

        public GetFinalBidsTotalInfoResponseMessage GetFinalBidsTotalInfo(GetFinalBidsTotalInfoRequestMessage request)
        {
            throw Unavailable("GetFinalBidsTotalInfo");
        }

        public CancelAuctionEAuctiondsResponseMessage CancelAuctionEAuctionds(CancelAuctionEAuctiondsRequestMessage request)
        {
            throw Unavailable("CancelAuctionEAuctionds");
        }

        public CreateAuctionEAuctiondsResponseMessage CreateAuctionEAuctionds(CreateAuctionEAuctiondsRequestMessage request)
        {
            throw Unavailable("CreateAuctionEAuctionds");
        }

        public CreateEAuctionStartingBidResponseMessage CreateEAuctionStartingBid(CreateEAuctionStartingBidRequestMessage request)
        {
            throw Unavailable("CreateEAuctionStartingBid");
        }

        public void Dispose()
        {
        }
    }

    public partial class GetFinalBidsTotalInfoRequestMessage : RequestMessageDataContract
    {
        public GetFinalBidsTotalInfoRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ExternaldId { get; set; }
        public int Command { get; set; }
    }

    public partial class GetFinalBidsTotalInfoResponseMessage : ResponseMessageDataContract
    {
    }

    public partial class CancelAuctionEAuctiondsRequestMessage : RequestMessageDataContract
    {
        public CancelAuctionEAuctiondsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ExternalID { get; set; }
    }

    public partial class CancelAuctionEAuctiondsResponseMessage : ResponseMessageDataContract
    {
    }

    public partial class CreateAuctionEAuctiondsRequestMessage : RequestMessageDataContract
    {
        public CreateAuctionEAuctiondsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public AuctionContractDataContract AuctionContract { get; set; }
        public string AuctionUId { get; set; }
        public string SystemUserName { get; set; }
    }

    public partial class CreateAuctionEAuctiondsResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The id the data service gave the auction.</summary>
        public string Result { get; set; }
    }

    public partial class CreateEAuctionStartingBidRequestMessage : RequestMessageDataContract
    {
        public CreateEAuctionStartingBidRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        public string SupplierCompanyCode { get; set; }
        public string BidderUserCode { get; set; }
        public AuctionContractDataContract AuctionContract { get; set; }
        public string AuctionId { get; set; }
        public string SystemUserName { get; set; }
    }

    public partial class CreateEAuctionStartingBidResponseMessage : ResponseMessageDataContract
    {
    }

    public enum QuestionnaireOriginDataContract
    {
        Unknown,
        AdHoc
    }

    /// <summary>An auction as the data service takes it: settings, bidders, bidding lines and lots.</summary>
    public partial class AuctionContractDataContract
    {
        public Guid CustomerId { get; set; }
        public string UserCode { get; set; }
        public string AuctionVersionCode { get; set; }
        public string AuctionEvaluationTypeCode { get; set; }
        public string AuctionEvaluationTypeDescription { get; set; }
        public string AuctionTypeCode { get; set; }
        public string AuctionStateCode { get; set; }
        public string AuctionExecutionStateCode { get; set; }
        public string CurrencyCode { get; set; }
        public string RequestInformation { get; set; }
        public string DossierReference { get; set; }
        public string Title { get; set; }
        public string Comments { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal StartPrice { get; set; }
        public string ProcedureType { get; set; }
        public bool? ShowRanking { get; set; }
        public bool? ShowBidderNameForOtherBidders { get; set; }
        public bool? BiddersNameAuctionOwner { get; set; }
        public bool ShowBestBids { get; set; }
        public bool ShowBestBidsForAllBids { get; set; }
        public bool ShowBestBidsForSelfBids { get; set; }
        public bool AllowBidsBellowBestBid { get; set; }
        public bool? ShowFinalRank { get; set; }
        public bool ExtraTimeAutomaticAllow { get; set; }
        public bool? PauseAllow { get; set; }
        public int? ExtraTimePeriod { get; set; }
        public int? ExtraTimeMaximumBids { get; set; }
        public bool? ExtraTimeManualAllow { get; set; }
        public bool ActivateExtraTimeWinner { get; set; }
        public int? ExtraTimeLastMinutesStartPeriod { get; set; }
        public bool? TestAuction { get; set; }
        public int? TotalNum { get; set; }
        public int? DecimalNum { get; set; }
        public string RoundTypeCode { get; set; }
        public BidderContractCUDListDataContract Bidders { get; set; }
        public BiddingListContractCUDListDataContract BiddingList { get; set; }
        public EvaluationRuleContractCUDListDataContract EvaluationRule { get; set; }
        public bool? HideBidderCurrentBid { get; set; }
        public bool? NoShowValueRank { get; set; }
        public QuestionnaireOriginDataContract QuestionnaireOrigin { get; set; }
        public AuctionSupplierLotCUDListDataContract AuctionSuppliersLots { get; set; }
        public string MinimumBidType { get; set; }
    }

    public partial class BidderContractCUDListDataContract
    {
        public CustomListDataContract<BidderContractCreateDataContract> NewEntities { get; set; }
    }

    public partial class BidderContractCreateDataContract
    {
        public string InternalId { get; set; }
        public string CompanyCode { get; set; }
        public string ColorCode { get; set; }
        public string CompanyName { get; set; }
        public string CompanyNIF { get; set; }
        public string CompanyContact { get; set; }
        public string CompanyEmail { get; set; }
        public string LinkNext { get; set; }
        public string ProposalRef { get; set; }
        public string ProposalValue { get; set; }
        public bool IsOwner { get; set; }
        public bool? FenlalioTrust { get; set; }
        public decimal InitialScore { get; set; }
        public string TimesZoneCode { get; set; }
        public string LanguageCode { get; set; }
    }

    public partial class BiddingListContractCUDListDataContract
    {
        public CustomListDataContract<BiddingListContractCreateDataContract> NewEntities { get; set; }
    }

    /// <summary>A bidding list (an outline or a chapter of a price list) with its items.</summary>
    public partial class BiddingListContractCreateDataContract
    {
        public string InternalId { get; set; }
        public string Parent { get; set; }
        public int DisplayOrder { get; set; }
        public bool ContaintItems { get; set; }
        public bool IsChapter { get; set; }
        public string GroupReference { get; set; }
        public string GroupDescription { get; set; }
        public string LotInternalId { get; set; }
        public string LotName { get; set; }
        public string LotDescription { get; set; }
        public BiddingPriceListItemsContractCUDListDataContract BiddingPriceListItems { get; set; }
        public BiddingQuantitativeItemsContractCUDListDataContract BiddingQuantitativeItems { get; set; }
    }

    public partial class BiddingPriceListItemsContractCUDListDataContract
    {
        public CustomListDataContract<BiddingPriceListItemsContractCreateDataContract> NewEntities { get; set; }
    }

    public partial class BiddingPriceListItemsContractCreateDataContract
    {
        public string InternalId { get; set; }
        public string ItemInternalReference { get; set; }
        public string ItemDescription { get; set; }
        public string ItemUnit { get; set; }
        public decimal ItemQuantity { get; set; }
        public decimal ItemInitialUnitPrice { get; set; }
        public decimal ItemInitialPrice { get; set; }
        public decimal? MinBidDifference { get; set; }
        public bool HasDecimalPlace { get; set; }
    }

    public partial class BiddingQuantitativeItemsContractCUDListDataContract
    {
        public CustomListDataContract<BiddingQuantitativeItemsContractCreateDataContract> NewEntities { get; set; }
    }

    public partial class BiddingQuantitativeItemsContractCreateDataContract
    {
        public string InternalId { get; set; }
        public string ItemInternalReference { get; set; }
        public string ItemQuestionContent { get; set; }
        public decimal? ItemQuestionValue { get; set; }
    }

    public partial class EvaluationRuleContractCUDListDataContract
    {
    }

    public partial class AuctionSupplierLotCUDListDataContract
    {
        public CustomListDataContract<AuctionSupplierLotCreateDataContract> NewEntities { get; set; }
    }

    public partial class AuctionSupplierLotCreateDataContract
    {
        public string LotId { get; set; }
        public string SupplierId { get; set; }
    }
}
