// Stand-in for the AlneDex Marketplace entities that part 064 (qualification contract dispatcher
// agent) reads and builds: the procurement contract made for an awarded reply with its parties,
// data and attestation documents, the award's qualification items and supplier reports, and the
// line manager that chains copied outlines in a data-sheet division. Plain data holders whose
// repositories and persistence fail because the Marketplace store is not available here (see
// MarketplaceStoreUnavailable); cloning and line linking work on the holders. Only the members this
// project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using AlneDex.Entities.Marketplace.Operations;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.ReferenceData.Entities.Core;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>A question whose answer counts towards the total value of a reply.</summary>
    public partial interface IReplyTotalValueComponent
    {
        bool? CountToTotal { get; }
        decimal GetQuestionTotalValue();
    }

    public partial class BusinessItemOutline
    {
        public string PreviousLine { get; set; }
        public string NextLine { get; set; }

        /// <summary>A copy of the outline; MarkAsNew makes it a new entity (no id).</summary>
        public BusinessItemOutline Clone(EntityCloneConfiguration configuration)
        {
            BusinessItemOutline copy = (BusinessItemOutline)MemberwiseClone();
            if (configuration.MarkAsNew)
            {
                copy.Id = 0;
            }
            return copy;
        }
    }

    public partial class BusinessItemOutlineContainerRepository
    {
        public void Save(BusinessItemOutlineContainer container, bool saveChildren)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItemOutlineContainer", "Save");
        }
    }

    /// <summary>DataLines are the division's outlines (the same list as Outlines).</summary>
    public partial class BusinessItemOutlineContainer
    {
        private static readonly BusinessItemOutlineContainerRepository _repository = new BusinessItemOutlineContainerRepository();

        public static BusinessItemOutlineContainerRepository Repository
        {
            get { return _repository; }
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Label { get; set; }
        public bool? IsVisible { get; set; }
        public bool? Confirmed { get; set; }

        public List<BusinessItemOutline> DataLines
        {
            get { return Outlines; }
        }

        /// <summary>A copy of the division with copies of its outlines, cloned the same way.</summary>
        public BusinessItemOutlineContainer Clone(EntityCloneConfiguration configuration)
        {
            BusinessItemOutlineContainer copy = (BusinessItemOutlineContainer)MemberwiseClone();
            copy.Outlines = Outlines.Select(o => o.Clone(configuration)).ToList();
            return copy;
        }
    }
}

namespace AlneDex.Entities.Marketplace.Operations
{
    /// <summary>Clears the links of a data line to its parent, children and siblings.</summary>
    public sealed partial class DataLineOperationManager
    {
        private static readonly DataLineOperationManager _instance = new DataLineOperationManager();

        public static DataLineOperationManager Instance
        {
            get { return _instance; }
        }

        public void ClearLinePointers(BusinessItemOutline line)
        {
            line.ParentLine = null;
            line.FirstChildLine = null;
            line.PreviousLine = null;
            line.NextLine = null;
        }
    }

    /// <summary>Places lines in a data-sheet division, linking them by identifier.</summary>
    public partial class DataLineContainerOperationManager<T> where T : BusinessItemOutline
    {
        private readonly BusinessItemOutlineContainer _container;

        public DataLineContainerOperationManager(BusinessItemOutlineContainer container)
        {
            _container = container;
        }

        /// <summary>Links the line after the last top-level line of the division; with
        /// setPersistOrder it also takes the order after that line (0 when it is the first).</summary>
        public void AddAtLastPosition(T line, bool setPersistOrder)
        {
            BusinessItemOutline last = _container.DataLines.LastOrDefault(l => l != line && string.IsNullOrEmpty(l.ParentLine) && string.IsNullOrEmpty(l.NextLine));
            line.ParentLine = null;
            line.NextLine = null;
            line.PreviousLine = last != null ? last.Identifier : null;
            if (last != null)
            {
                last.NextLine = line.Identifier;
            }
            if (setPersistOrder)
            {
                line.PersistOrder = last != null ? last.PersistOrder + 1 : 0;
            }
        }
    }

    /// <summary>The business operation a dossier belongs to and where it takes place.</summary>
    public partial class Operation
    {
        public string LocationUniqueIdentifier { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Helpers
{
    /// <summary>The document reference counters of a company.</summary>
    public static partial class PDocCounter
    {
        public static string NextValue(string companyCode, string documentType)
        {
            throw MarketplaceStoreUnavailable.Error("PDocCounter", "NextValue");
        }
    }
}

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public partial class ProcedureProfileInstance
    {
        public string UniqueIdentifier { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum ProcurementContractTypeEnum
    {
        New
    }

    public partial class GetProcurementContractReplyIdentifierByPPIAndRequestAndAwardQueryResultSet
    {
        public string ReplyUniqueIdentifier { get; set; }
    }

    public partial class ProcurementContractRepository
    {
        public PagedList<GetProcurementContractReplyIdentifierByPPIAndRequestAndAwardQueryResultSet> GetProcurementContractReplyIdentifierByPPIAndRequestAndAward(string ppi, string requestUniqueIdentifier, string awardUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetProcurementContractReplyIdentifierByPPIAndRequestAndAward");
        }
    }

    public partial class ProcedureRequestRepository
    {
        public ProcedureRequest GetProcedureRequestByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "GetProcedureRequestByUniqueIdentifier");
        }
    }

    public static partial class BuyerDossierRepositoryExtensions
    {
        public static BuyerDossier BuyerDossierByPPI(this BuyerDossierRepository repository, string ppi)
        {
            throw MarketplaceStoreUnavailable.Error("BuyerDossier", "BuyerDossierByPPI");
        }
    }

    public partial class BuyerDossier
    {
        public bool? SameAddressOfOperation { get; set; }
        public string ContractLocationUniqueIdentifier { get; set; }
        public string AdditionalContractLocationsIds { get; set; }
        public AlneDex.Entities.Marketplace.Operations.Operation Operation { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public int? Duration { get; set; }
        public string DurationType { get; set; }
    }

    public partial class ProcedureRequest
    {
        public long? OperationId { get; set; }
        public string ProcedureCurrency { get; set; }
        public short? IntermediumDecimalPlaces { get; set; }
        public bool? HasDocumentsTypeClass { get; set; }
        public string DocumentsTypeClass { get; set; }
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }
        public bool? HasItemsNotRelatedToTheArticle { get; set; }
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }
        public EntityList<RequestAttestation> RequestAttestationDocs { get; set; }
        public FinancialSettings FinancialSettings { get; set; }
    }

    /// <summary>An attestation document a procedure asks for, kept by a request or a contract.</summary>
    [Serializable]
    public partial class RequestAttestation : MarketplaceStandInEntity<RequestAttestation>
    {
        public long? ProcedureRequestRequestAttestationDocsId { get; set; }
    }

    public partial class FinancialSettings
    {
        public DateTime? DueDateToDeliverWarranties { get; set; }

        /// <summary>Copies the warranty documents to the given document; this needs the Marketplace store.</summary>
        public void CloneWarrantyDocuments(string documentClassName, string documentUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("FinancialSettings", "CloneWarrantyDocuments");
        }
    }

    public partial class ContractData
    {
        private List<BusinessItemOutlineContainer> _dataSheetDivisions;

        public string Name { get; set; }
        public BusinessItemOutlineContainer DataOutline { get; set; }

        public List<BusinessItemOutlineContainer> DataSheetDivisions
        {
            get { return _dataSheetDivisions ?? (_dataSheetDivisions = new List<BusinessItemOutlineContainer>()); }
            set { _dataSheetDivisions = value; }
        }
    }

    public partial class ProcurementContract
    {
        public string RequestUniqueIdentifier { get; set; }
        public string AwardUniqueIdentifier { get; set; }
        public int? ContractVersion { get; set; }
        public long? OperationId { get; set; }
        public bool? HasLegalBinding { get; set; }
        public bool? DeferredSend { get; set; }
        public bool? IsDirectOrder { get; set; }
        public decimal? ContractValue { get; set; }
        public decimal? InitialContractValue { get; set; }
        public ProcurementContractTypeEnum? Type { get; set; }
        public string ProfileDocUniqueName { get; set; }
        public DateTime? DocumentDateTime { get; set; }
        public LocationRefData ProcedureCountry { get; set; }
        public string AddressOfOperation { get; set; }
        public string ProcurementContractCurrency { get; set; }
        public short? TotalDecimalPlaces { get; set; }
        public short? IntermediumDecimalPlaces { get; set; }
        public string ContractLocationUniqueIdentifier { get; set; }
        public string AdditionalContractLocationsIds { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public int? Duration { get; set; }
        public string DurationType { get; set; }
        public bool? HasDocumentsTypeClass { get; set; }
        public string DocumentsTypeClass { get; set; }
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }
        public bool? HasItemsNotRelatedToTheArticle { get; set; }
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }
        public DateTime? DeadlineForSupplierToDeliverAwardDocuments { get; set; }
        public EntityList<RequestAttestation> AttestationDocs { get; set; }
        public ContractData Data { get; set; }
        public Party Buyer { get; set; }
    }

    public partial class PartyRepository
    {
        public Party GetPartyByPPIAndCompanyCode(string ppi, string companyCode)
        {
            throw MarketplaceStoreUnavailable.Error("Party", "GetPartyByPPIAndCompanyCode");
        }
    }

    public partial class Party
    {
        private static readonly PartyRepository _repository = new PartyRepository();

        public static PartyRepository Repository
        {
            get { return _repository; }
        }

        public string PPI { get; set; }

        /// <summary>A new party of the procedure for the company, owned by it.</summary>
        public static Party CreatePartyForCompany(CompanyRef company, string ppi)
        {
            return new Party { CompanyCode = company.Code, Owner = new PartyOwner { Code = company.Code }, PPI = ppi };
        }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("Party", "Persist");
        }
    }

    public partial class AwardQualificationItemRepository
    {
        public EntityList<AwardQualificationItem> GetAwardQualificationItemsByReplyAnalysis(string replyAnalysisUniqueIdentifier, long awardId)
        {
            throw MarketplaceStoreUnavailable.Error("AwardQualificationItem", "GetAwardQualificationItemsByReplyAnalysis");
        }
    }

    /// <summary>A qualification item of an award for a reply (per lot). It goes in entity lists, so it
    /// is an entity; it is never serialized here.</summary>
    public partial class AwardQualificationItem : IBaseEntity
    {
        private static readonly AwardQualificationItemRepository _repository = new AwardQualificationItemRepository();

        public static AwardQualificationItemRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string LotUniqueIdentifier { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("AwardQualificationItem is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("AwardQualificationItem is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("AwardQualificationItem is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("AwardQualificationItem is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("AwardQualificationItem is not serialized in this deployment.");
        }
    }

    /// <summary>What an award gave a supplier: the contract, lot, prices and acceptance.</summary>
    public partial class AwardSupplierReport
    {
        public string ReplyAnalysisUniqueIdentifier { get; set; }
        public string ContractUniqueIdentifier { get; set; }
        public string SupplierCode { get; set; }
        public string LotIdentifier { get; set; }
        public decimal? BaseTotalPrice { get; set; }
        public decimal? AwardTotalPrice { get; set; }
        public DateTime? AcceptanceDate { get; set; }
        public int NumberOfAwardQualificationItem { get; set; }
    }

    public partial class Award
    {
        private List<AwardSupplierReport> _supplierReports;

        public string RequestUniqueIdentifier { get; set; }

        public List<AwardSupplierReport> SupplierReports
        {
            get { return _supplierReports ?? (_supplierReports = new List<AwardSupplierReport>()); }
            set { _supplierReports = value; }
        }
    }
}
