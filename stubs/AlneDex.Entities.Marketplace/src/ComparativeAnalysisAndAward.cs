// Stand-in for the AlneDex Marketplace comparative analysis and award entities that part 019
// (comparative analysis creation dispatcher agents) reads: plain data holders whose repositories
// fail because the Marketplace store is not available here (see MarketplaceStoreUnavailable), and
// the supplier lines carried in the agents' queued XML. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class ComparativeAnalysisRepository
    {
        public ComparativeAnalysis GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("ComparativeAnalysis", "GetById");
        }
    }

    /// <summary>The comparison of the replies of a procedure.</summary>
    public partial class ComparativeAnalysis
    {
        private static readonly ComparativeAnalysisRepository _repository = new ComparativeAnalysisRepository();

        public static ComparativeAnalysisRepository Repository
        {
            get { return _repository; }
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ComparativeAnalysis is not serialized in this deployment.");
        }
    }

    /// <summary>The analysis of one lot of an award, while it is being created.</summary>
    public partial class LotAnalysis
    {
        public bool? UnderCreationProcess { get; set; }
    }

    public partial class AwardRepository
    {
        public Award GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("Award", "GetById");
        }
    }

    public partial class Award
    {
        public string ComparativeAnalysisUniqueIdentifier { get; set; }
        public bool? UnderCreationProcess { get; set; }
        public List<LotAnalysis> LotAnalysis { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>The business item lines of one supplier in a comparison. It goes in entity lists,
    /// so it is an entity; it is never serialized here.</summary>
    public partial class BusinessItemLineByOwner : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("BusinessItemLineByOwner is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("BusinessItemLineByOwner is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemLineByOwner is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessItemLineByOwner is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("BusinessItemLineByOwner is not serialized in this deployment.");
        }
    }
}
