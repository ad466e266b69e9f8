// Stand-in for the AlneDex Marketplace tendering entities (procedure requests, replies, lots, buyer
// dossiers, contracts): plain data holders whose repositories fail because the Marketplace store is
// not available here. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AlneDex.CommonBusiness.Entities.Categories;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.Tendering
{
    /// <summary>A document of a procedure: its procedure profile instance, identifier and class.</summary>
    public partial interface IProcedureDocument
    {
        /// <summary>
        /// Data holders for procedure requests, reply analyses, lots, buyer dossiers and
        /// procurement contracts, together with the repositories that load them. Constructors start
        /// every list property as an empty list, so callers can add to Lots, DataSheetDivisions or
        /// InvitedParties without a null check; Data, Invitation and the Party properties stay null
        /// until they are set. Each repository is reached through a static Repository property
        /// created once per type, and ProcedureRequest inherits its property from
        /// ProcedureRequestGenerated. Every repository lookup throws the exception built by
        /// MarketplaceStoreUnavailable.Error, and every serialization member of ProcurementContract
        /// throws NotSupportedException. ProcedureRequest.ClassName reads GetType().FullName at run
        /// time, so a subclass reports its own name.
        /// </summary>
        string PPI { get; }
        string UniqueIdentifier { get; }
        string ClassName { get; }
    }

    public class PartyOwner
    {
        public string Code { get; set; }
    }

    /// <summary>The company taking part in a document, and its owner.</summary>
    public partial class Party
    {
        public string CompanyCode { get; set; }
        public PartyOwner Owner { get; set; }
    }

    public partial class InvitedParties
    {
        public string CompanyCode { get; set; }
        public int? Order { get; set; }
    }

    public partial class Invitation
    {
        public Invitation()
        {
            InvitedParties = new List<InvitedParties>();
        }

        public List<InvitedParties> InvitedParties { get; set; }
    }

    public partial class Lot
    {
        public string Identifier { get; set; }
        public int? LotNumber { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal? BasePrice { get; set; }
        public decimal? Value { get; set; }
        public bool? LotReplied { get; set; }
        public Categorization Category { get; set; }
    }

    public partial class RequestData
    {
        public RequestData()
        {
            DataSheetDivisions = new List<BusinessItemOutlineContainer>();
        }

        public List<BusinessItemOutlineContainer> DataSheetDivisions { get; set; }
    }

    public class ReplyData
    {
        public ReplyData()
        {
            DataSheetDivisions = new List<BusinessItemOutlineContainer>();
        }

        public List<BusinessItemOutlineContainer> DataSheetDivisions { get; set; }
    }

    public enum SpecialProceduralInstrumentTypeLovEnum
    {
        CentralPurchasingBodyFramework_242,
        CpxBasedFramework_243
    }

    public enum ReplyAnalysisTypeEnum
    {
        NormalProposal
    }

    public partial class ProcedureRequestRepository
    {
        public ProcedureRequest GetProcedureRequestByUniqueIdentifierWithNoLock(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "GetProcedureRequestByUniqueIdentifierWithNoLock");
        }

        public ProcedureRequest ProcedureRequestGeByUniqueIdentifierWithNoLock(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "ProcedureRequestGeByUniqueIdentifierWithNoLock");
        }
    }

    public class ProcedureRequestGenerated
    {
        private static readonly ProcedureRequestRepository _repository = new ProcedureRequestRepository();

        public static ProcedureRequestRepository Repository
        {
            get { return _repository; }
        }
    }

    public partial class ProcedureRequest : ProcedureRequestGenerated, IProcedureDocument
    {
        public ProcedureRequest()
        {
            Lots = new List<Lot>();
        }

        public string UniqueIdentifier { get; set; }
        public string ClassName { get { return GetType().FullName; } }
        public string PPI { get; set; }
        public string Name { get; set; }
        public Party OriginatorParty { get; set; }
        public string BuyerDossierUniqueIdentifier { get; set; }
        public string TimeZoneCode { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? DueDateForReceivingReplies { get; set; }
        public bool? DefineBasePrice { get; set; }
        public decimal? BasePrice { get; set; }
        public bool? AllowNegotiation { get; set; }
        public bool? AllowAuction { get; set; }
        public SpecialProceduralInstrumentTypeLovEnum? SpecialProceduralInstrumentType { get; set; }
        public bool LotsFilled { get; set; }
        public List<Lot> Lots { get; set; }
        public Invitation Invitation { get; set; }
        public RequestData Data { get; set; }
        public string NationalOfficialNoticeNumber { get; set; }
        public int? NationalOfficialNoticeYear { get; set; }
        public DateTime? NationalOfficialPublishingDate { get; set; }
    }

    public class GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters
    {
        public string RequestUniqueIdentifier { get; set; }
        public string PPI { get; set; }
    }

    public class GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet
    {
        public string UniqueIdentifier { get; set; }
    }

    public class ReplyAnalysisRepository
    {
        public PagedList<GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryResultSet> GetReplyAnalysisByPPIAndRequestUniqueIdentifier(GetReplyAnalysisByPPIAndRequestUniqueIdentifierQueryParameters queryParameters)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyAnalysis", "GetReplyAnalysisByPPIAndRequestUniqueIdentifier");
        }

        public ReplyAnalysis GetReplyAnalysisByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyAnalysis", "GetReplyAnalysisByUniqueIdentifier");
        }

        public ReplyAnalysis GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyAnalysis", "GetByUniqueIdentifier");
        }
    }

    /// <summary>The buyer's view of a reply to a procedure.</summary>
    public partial class ReplyAnalysis
    {
        private static readonly ReplyAnalysisRepository _repository = new ReplyAnalysisRepository();

        public static ReplyAnalysisRepository Repository
        {
            get { return _repository; }
        }

        public ReplyAnalysis()
        {
            Lots = new List<Lot>();
        }

        public string UniqueIdentifier { get; set; }
        public string ReplyUniqueIdentifier { get; set; }
        public DateTime? ReplyDeliveryDateTime { get; set; }
        public ReplyAnalysisTypeEnum Type { get; set; }
        public int? ArrivalOrder { get; set; }
        public decimal? TotalValue { get; set; }
        public Party OriginatorParty { get; set; }
        public List<Lot> Lots { get; set; }
        public ReplyData Data { get; set; }
    }

    public class BuyerDossierRepository
    {
        public BuyerDossier GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("BuyerDossier", "GetByUniqueIdentifier");
        }
    }

    public partial class BuyerDossier
    {
        private static readonly BuyerDossierRepository _repository = new BuyerDossierRepository();

        public static BuyerDossierRepository Repository
        {
            get { return _repository; }
        }

        public string LegalFrameworkCode { get; set; }
        public string TypeOfContractCode { get; set; }
        public Categorization Category { get; set; }
    }

    public class GetProcurementContractsBySupplierAndPPIQueryResultSet
    {
        public int TotalContracts { get; set; }
    }

    public partial class ProcurementContractRepository
    {
        public EntityList<ProcurementContract> GetApprovedProcurementContractsByPPIAndSameSupplier(string contractUniqueIdentifier, string ppi)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetApprovedProcurementContractsByPPIAndSameSupplier");
        }

        public ProcurementContract GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetByUniqueIdentifier");
        }

        public GetProcurementContractsBySupplierAndPPIQueryResultSet GetProcurementContractsBySupplierAndPPI(string ppi, string supplierCompanyCode)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetProcurementContractsBySupplierAndPPI");
        }
    }

    /// <summary>A contract awarded in a procedure. It goes in entity lists, so it is an entity; it is
    /// never serialized here.</summary>
    public partial class ProcurementContract : MarketplaceStandInEntity<ProcurementContract>
    {
        private static readonly ProcurementContractRepository _repository = new ProcurementContractRepository();

        public static ProcurementContractRepository Repository
        {
            get { return _repository; }
        }

        public ProcurementContract()
        {
            Lots = new List<Lot>();
        }

        public string ReplyUniqueIdentifier { get; set; }
        public Party Supplier { get; set; }
        public DateTime? ReceivedByBuyerFromSupplierDate { get; set; }
        public List<Lot> Lots { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("ProcurementContract is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ProcurementContract is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ProcurementContract is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ProcurementContract is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("ProcurementContract is not serialized in this deployment.");
        }
    }
}
