// Stand-in for the AlneDex Marketplace entities that part 069 (e-auction dispatcher agent) reads:
// e-auction requests with their data-sheet selection, outlines and price-list lines (walked through
// their line pointers), lots, replies and the e-auction XML the community publish reads. Plain data
// holders whose repositories fail because the Marketplace store is not available here (see
// MarketplaceStoreUnavailable). Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Eauctions;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>
    /// Holds data-sheet, price-list and e-auction entities as settable properties, with list
    /// properties created empty on first read so callers can add to them without a null check. The
    /// entity types here throw NotSupportedException from each serialization method, and the
    /// repository methods and Persist declared here throw the store-unavailable error. The
    /// price-list iterator indexes lines by identifier and steps depth first, using a stack of
    /// parent lines to climb back until one has a next line, or stopping once the stack empties.
    /// SerializeAuction builds the community XML in memory from the request and its non-removed
    /// invited parties.
    /// </summary>
    public enum OutlineTypeEnum
    {
        ComplexValue,
        Grouping
    }

    public enum ItemLineTypeEnum
    {
        ChapterOrItemGroup
    }

    /// <summary>A named value of a business item.</summary>
    public partial class BusinessItemProperty
    {
        public string Name { get; set; }
        public string SimpleValue { get; set; }
    }

    public partial class BusinessItem
    {
        private List<BusinessItemProperty> _properties;

        public long Id { get; set; }
        public string Name { get; set; }

        public List<BusinessItemProperty> Properties
        {
            get { return _properties ?? (_properties = new List<BusinessItemProperty>()); }
            set { _properties = value; }
        }
    }

    /// <summary>An outline (line) of a data sheet. Outlines are linked by identifier: ParentLine is
    /// the outline it hangs under, FirstChildLine the first outline under it. It goes in entity
    /// lists, so it is an entity; it is never serialized here.</summary>
    public partial class BusinessItemOutline : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string Identifier { get; set; }
        public string ParentLine { get; set; }
        public string FirstChildLine { get; set; }
        public OutlineTypeEnum? Type { get; set; }
        public string Title { get; set; }
        public string LotKey { get; set; }
        public int PersistOrder { get; set; }

        public bool HasChildrens()
        {
            return !string.IsNullOrEmpty(FirstChildLine);
        }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("BusinessItemOutline is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("BusinessItemOutline is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemOutline is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemOutline is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("BusinessItemOutline is not serialized in this deployment.");
        }
    }

    /// <summary>Price-list lines are linked by identifier: FirstChildLine is the first line under a
    /// line, NextLine the line after it at the same level.</summary>
    public partial class BusinessItemLine
    {
        public ItemLineTypeEnum? ItemType { get; set; }
        public string UniqueId { get; set; }
        public string ItemCode { get; set; }
        public long PersistOrder { get; set; }
        public string FirstChildLine { get; set; }
        public string NextLine { get; set; }

        public bool HasChildrens()
        {
            return !string.IsNullOrEmpty(FirstChildLine);
        }
    }

    /// <summary>The lines of the price list; FirstChildLine is its first top-level line.</summary>
    public partial class PriceListQuestion
    {
        private static readonly QuestionSupplierRepository<PriceListQuestion> _buyerRepository = new QuestionSupplierRepository<PriceListQuestion>();
        private List<BusinessItemLine> _itemLines;

        public static QuestionSupplierRepository<PriceListQuestion> BuyerRepository
        {
            get { return _buyerRepository; }
        }

        public string FirstChildLine { get; set; }

        public List<BusinessItemLine> ItemLines
        {
            get { return _itemLines ?? (_itemLines = new List<BusinessItemLine>()); }
            set { _itemLines = value; }
        }
    }

    public partial class PriceListQuestionImplementation
    {
        /// <summary>Walks the lines of a price list depth first, starting on its first line; a
        /// top-level line is at level 1, a line under it at level 2, and so on.</summary>
        public class PriceListQuestionIterator
        {
            private readonly Dictionary<string, BusinessItemLine> _lines;
            private readonly Stack<BusinessItemLine> _parents = new Stack<BusinessItemLine>();

            public PriceListQuestionIterator(PriceListQuestion question)
            {
                _lines = question.ItemLines.ToDictionary(l => l.Identifier);
                CurrentLine = Find(question.FirstChildLine);
            }

            public BusinessItemLine CurrentLine { get; private set; }

            public int CurrentLineLevel()
            {
                return _parents.Count + 1;
            }

            /// <summary>Moves to the next line in depth-first order; false when there is none.</summary>
            public bool MoveNext()
            {
                if (CurrentLine == null)
                {
                    return false;
                }

                if (CurrentLine.HasChildrens())
                {
                    _parents.Push(CurrentLine);
                    CurrentLine = Find(CurrentLine.FirstChildLine);
                    return CurrentLine != null;
                }

                BusinessItemLine line = CurrentLine;
                while (string.IsNullOrEmpty(line.NextLine))
                {
                    if (_parents.Count == 0)
                    {
                        return false;
                    }
                    line = _parents.Pop();
                }

                CurrentLine = Find(line.NextLine);
                return CurrentLine != null;
            }

            private BusinessItemLine Find(string identifier)
            {
                BusinessItemLine line;
                return identifier != null && _lines.TryGetValue(identifier, out line) ? line : null;
            }
        }
    }

    /// <summary>A question answered with a single number.</summary>
    public partial class SingleNumberQuestion : IQuestion
    {
        private static readonly QuestionSupplierRepository<SingleNumberQuestion> _buyerRepository = new QuestionSupplierRepository<SingleNumberQuestion>();

        public static QuestionSupplierRepository<SingleNumberQuestion> BuyerRepository
        {
            get { return _buyerRepository; }
        }

        public BusinessItemPimTypeEnum PimType { get; set; }
        public string Identifier { get; set; }
        public decimal? Answer { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.DataSheet
{
    public enum SelectionTypeEnum
    {
        Included,
        Excluded
    }

    /// <summary>A business item or an outline that a selection includes or excludes.</summary>
    public partial class DataSheetSelectionItem
    {
        public SelectionTypeEnum Type { get; set; }
        public long BusinessItemId { get; set; }
        public long? OutlineId { get; set; }
    }

    public partial class DataSheetSelection
    {
        private List<DataSheetSelectionItem> _items;

        public List<DataSheetSelectionItem> Items
        {
            get { return _items ?? (_items = new List<DataSheetSelectionItem>()); }
            set { _items = value; }
        }
    }

    /// <summary>A division of a data sheet as an entity list of outlines.</summary>
    public partial class DataSheetDivision
    {
        private EntityList<BusinessItemOutline> _outlines;

        public EntityList<BusinessItemOutline> Outlines
        {
            get { return _outlines ?? (_outlines = new EntityList<BusinessItemOutline>()); }
            set { _outlines = value; }
        }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum LotAssessmentStateEnumEnum
    {
        WarmingUpToSupplier
    }

    public partial class GetLotNameByCodeListAndRequestIdQueryResultSet
    {
        public string LotCode { get; set; }
        public string LotName { get; set; }
    }

    public partial class LotRepository
    {
        public CustomList<GetLotNameByCodeListAndRequestIdQueryResultSet> GetLotNameByCodeListAndRequestId(StringListDataRecord lotCodes, long requestId)
        {
            throw MarketplaceStoreUnavailable.Error("Lot", "GetLotNameByCodeListAndRequestId");
        }
    }

    public partial class Lot
    {
        private static readonly LotRepository _repository = new LotRepository();

        public static LotRepository Repository
        {
            get { return _repository; }
        }

        public LotAssessmentStateEnumEnum? LotAssessmentState { get; set; }
    }

    public partial class InvitedParties
    {
        private List<string> _userCodes;

        public bool Removed { get; set; }
        public string ProcedureReplyUniqueIdentifier { get; set; }

        public List<string> UserCodes
        {
            get { return _userCodes ?? (_userCodes = new List<string>()); }
            set { _userCodes = value; }
        }

        /// <summary>The codes of the party's invited users.</summary>
        public IEnumerable<string> GetUserCodes()
        {
            return UserCodes;
        }
    }

    public static partial class ReplyAnalysisRepositoryExtensions
    {
        public static EntityList<ReplyAnalysis> GetReplyAnalysisByRequestUniqueIdentifier(this ReplyAnalysisRepository repository, string requestUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyAnalysis", "GetReplyAnalysisByRequestUniqueIdentifier");
        }
    }

    /// <summary>It goes in entity lists, so it is an entity; it is never serialized here.</summary>
    public partial class ReplyAnalysis : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("ReplyAnalysis is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ReplyAnalysis is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyAnalysis is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyAnalysis is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("ReplyAnalysis is not serialized in this deployment.");
        }
    }

    public partial class ProcedureRequest
    {
        public long Id { get; set; }
        public string ProcedureCurrencyCode { get; set; }
        public string RequestType { get; set; }
        public int? TotalsDecimalPlaces { get; set; }
    }

    public partial class BuyerDossier
    {
        public string Reference { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Eauctions
{
    public enum EAuctionRequestStateEnum
    {
        Finished
    }

    public enum EAuctionRequestVersionEnum
    {
        Version1
    }

    public enum EAuctionRequestEvaluationRuleEnum
    {
    }

    public enum EAuctionRequestBestBidEnum
    {
        DisplayToAllParticipants,
        DisplayToBidder
    }

    public enum EAuctionRequestMinimumBidTypeEnum
    {
        EAucIterMinBidAbs,
        EAucIterMinBidProp
    }

    public enum EAuctionRequestQuestionnaireOriginEnum
    {
        Unknown
    }

    /// <summary>The data sheet of an e-auction: its divisions and the selection of what goes into
    /// the auction.</summary>
    public partial class EAuctionData
    {
        private List<DataSheetDivision> _divisions;

        public DataSheetSelection DataSheetSelection { get; set; }

        public List<DataSheetDivision> DataSheetDivisions
        {
            get { return _divisions ?? (_divisions = new List<DataSheetDivision>()); }
            set { _divisions = value; }
        }
    }

    public partial class EAuctionRequestRepository
    {
        public EAuctionRequest GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("EAuctionRequest", "GetByUniqueIdentifier");
        }

        public EAuctionRequest GetEAuctionRequestByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("EAuctionRequest", "GetEAuctionRequestByUniqueIdentifier");
        }
    }

    /// <summary>An e-auction of a procedure, as the buyer set it up. EAuctionType holds the auction
    /// type code as a number.</summary>
    public partial class EAuctionRequest
    {
        private static readonly EAuctionRequestRepository _repository = new EAuctionRequestRepository();
        private List<Lot> _lots;

        public static EAuctionRequestRepository Repository
        {
            get { return _repository; }
        }

        public string UniqueIdentifier { get; set; }
        public string PPI { get; set; }
        public string Reference { get; set; }
        public string OwnerCode { get; set; }
        public string ExternalId { get; set; }
        public string ProcedureRequestUniqueIdentifier { get; set; }
        public Party OriginatorParty { get; set; }
        public Invitation Invitation { get; set; }
        public EAuctionData EAuctionData { get; set; }
        public EAuctionRequestStateEnum? BaseState { get; set; }
        public EAuctionRequestStateEnum? EAuctionState { get; set; }
        public EAuctionRequestVersionEnum? EAuctionVersion { get; set; }
        public EAuctionRequestEvaluationRuleEnum? EAuctionEvaluationRule { get; set; }
        public int? EAuctionType { get; set; }
        public EAuctionRequestBestBidEnum? EAuctionBestBid { get; set; }
        public EAuctionRequestMinimumBidTypeEnum? EAuctionMinimumBidType { get; set; }
        public EAuctionRequestQuestionnaireOriginEnum? QuestionnaireOrigin { get; set; }
        public DateTime? EAuctionPublishedDate { get; set; }
        public DateTime? EAuctionStartDate { get; set; }
        public DateTime? EAuctionEndDate { get; set; }
        public bool? InitialValueDifferentPerBidder { get; set; }
        public bool? RankBiddingLine { get; set; }
        public bool? OtherBiddersKnown { get; set; }
        public bool? BiddersNameAuctionOwner { get; set; }
        public bool? ShowFinalRanking { get; set; }
        public bool AllowAutomaticAuctionExtraTime { get; set; }
        public bool? AllowPause { get; set; }
        public int? ExtraTimeInterval { get; set; }
        public int? MaximumBidsExtraTime { get; set; }
        public bool? AllowManualAuctionExtraTime { get; set; }
        public bool? ActivateExtraTimeWinner { get; set; }
        public int? ExtraTimeLastMinutesStartPeriod { get; set; }
        public bool? TestAuction { get; set; }
        public bool? HideBidderCurrentBid { get; set; }
        public bool? NoShowValueRank { get; set; }

        public List<Lot> Lots
        {
            get { return _lots ?? (_lots = new List<Lot>()); }
            set { _lots = value; }
        }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("EAuctionRequest", "Persist");
        }
    }
}

namespace AlneDex.Entities.Marketplace.Helpers
{
    public static partial class EAuctionHelper
    {
        /// <summary>
        /// The e-auction as XML for the community: its identifier, originator company, profile
        /// document, dossier state and one Bidder (company code and reply id) per invited party
        /// not removed.
        /// </summary>
        public static string SerializeAuction(EAuctionRequest eAuctionRequest, string docUniqueName, string auctionDossierState)
        {
            XElement bidders = new XElement("Bidders");
            if (eAuctionRequest.Invitation != null)
            {
                foreach (InvitedParties party in eAuctionRequest.Invitation.InvitedParties.Where(p => !p.Removed))
                {
                    bidders.Add(new XElement("Bidder",
                        new XAttribute("CompanyCode", party.CompanyCode ?? string.Empty),
                        new XAttribute("ProcedureReplyId", party.ProcedureReplyUniqueIdentifier ?? string.Empty)));
                }
            }

            XElement root = new XElement("EAuction",
                new XElement("UniqueIdentifier", eAuctionRequest.UniqueIdentifier),
                new XElement("OriginatorParty", eAuctionRequest.OriginatorParty != null ? eAuctionRequest.OriginatorParty.CompanyCode : null),
                new XElement("PPI", eAuctionRequest.PPI),
                new XElement("DocUniqueName", docUniqueName),
                new XElement("OpportunityDossierState", auctionDossierState),
                bidders);
            return root.ToString(SaveOptions.DisableFormatting);
        }
    }
}
