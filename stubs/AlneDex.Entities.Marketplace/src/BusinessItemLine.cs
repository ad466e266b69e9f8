// Stand-in for the AlneDex Marketplace entities that part 054 (create counter proposal dispatcher
// agent) reads and saves: business item lines with their values, the price-list lines of a reply
// analysis, comparative analysis items and the comparison helper. Plain data holders whose
// repositories fail because the Marketplace store is not available here. Repositories that are
// not partial get their calls as extension methods. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>What a value of a business item line holds.</summary>
    public enum BusinessItemLineValuePropertyTypeEnum
    {
        Code,
        Description,
        Quantity,
        OriginalQuantity,
        UnitOfMeasurement,
        UnitPrice,
        OriginalUnitPrice,
        DiscountPercentage,
        DiscountValue,
        Cost,
        ReferenceValue,
        ReferenceTotalPriceValue,
        EAucMinAbsOptionField,
        EAucMinPropOptionField
    }

    /// <summary>One value (a column) of a business item line.</summary>
    public partial class BusinessItemLineValue
    {
        public BusinessItemLineValuePropertyTypeEnum? PropertyType { get; set; }
        public string Value { get; set; }
    }

    public partial class BusinessItemLineRepository
    {
        public void Save(EntityList<BusinessItemLine> lines)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItemLine", "Save");
        }
    }

    /// <summary>A line of a price list, with its values. It goes in entity lists, so it is an
    /// entity; it is never serialized here.</summary>
    public partial class BusinessItemLine : IBaseEntity
    {
        private static readonly BusinessItemLineRepository _repository = new BusinessItemLineRepository();

        public static BusinessItemLineRepository Repository
        {
            get { return _repository; }
        }

        public BusinessItemLine()
        {
            Values = new List<BusinessItemLineValue>();
        }

        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string Identifier { get; set; }
        public List<BusinessItemLineValue> Values { get; set; }

        /// <summary>The first value of the given type, or null.</summary>
        public BusinessItemLineValue this[BusinessItemLineValuePropertyTypeEnum propertyType]
        {
            get { return Values.FirstOrDefault(v => v.PropertyType == propertyType); }
        }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("BusinessItemLine is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("BusinessItemLine is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemLine is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemLine is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("BusinessItemLine is not serialized in this deployment.");
        }
    }

    /// <summary>A price-list question of a reply with its lines.</summary>
    public partial class PriceListQuestionLines
    {
        public PriceListQuestionLines()
        {
            Lines = new List<BusinessItemLine>();
        }

        public List<BusinessItemLine> Lines { get; set; }
    }

    /// <summary>The repository of business items (BusinessItem.Repository).</summary>
    public partial class BusinessItemRepository
    {
        public List<PriceListQuestionLines> GetPriceListQuestionsFromReplyAnalysisUID(string replyAnalysisUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("BusinessItem", "GetPriceListQuestionsFromReplyAnalysisUID");
        }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class ComparativeAnalysisRepository
    {
        public ComparativeAnalysis GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ComparativeAnalysis", "GetByUniqueIdentifier");
        }
    }

    public partial class ComparativeAnalysis
    {
        public long Id { get; set; }
    }

    /// <summary>An item of a comparative analysis (a qualification question or criterion). It goes
    /// in entity lists, so it is an entity; it is never serialized here.</summary>
    public partial class ComparativeAnalysisItem : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("ComparativeAnalysisItem is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ComparativeAnalysisItem is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ComparativeAnalysisItem is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ComparativeAnalysisItem is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("ComparativeAnalysisItem is not serialized in this deployment.");
        }
    }

    public static partial class TenderingRepositoriesExtensions
    {
        public static void Save(this ReplyAnalysisRepository repository, ReplyAnalysis replyAnalysis)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyAnalysis", "Save");
        }

        public static void Save(this ProcurementContractRepository repository, ProcurementContract procurementContract)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "Save");
        }
    }
}

namespace AlneDex.Entities.Marketplace.Helpers
{
    using AlneDex.Entities.Marketplace.Tendering;
    using AlneDex.Entities.Marketplace.TenderingSupport;

    public static partial class ComparativeAnalysisHelper
    {
        /// <summary>Fills the buyer and supplier items of a supplier's reply in a comparative
        /// analysis, with the lines the buyer changed, and sums the totals. It reads the
        /// Marketplace store.</summary>
        public static void GetBuyerAndSupplierItemsAndCalculateTotals(long comparativeAnalysisId, string supplierCode, string sourceIdentifier,
            EntityList<BusinessItemLine> buyerPriceListQuestions, EntityList<ComparativeAnalysisItem> buyerQualificationQuestions,
            EntityList<ComparativeAnalysisItem> supplierQualificationQuestions, EntityList<ComparativeAnalysisItem> criteriaAnalysisElements,
            EntityList<BusinessItemLine> supplierPriceListQuestions, List<BusinessItemLine> changedLines,
            out decimal totalValue, out decimal totalValueWithoutDiscount, bool getChangedLines, bool getQualificationItems, bool getCriteriaItems)
        {
            throw MarketplaceStoreUnavailable.Error("ComparativeAnalysis", "GetBuyerAndSupplierItemsAndCalculateTotals");
        }
    }
}
