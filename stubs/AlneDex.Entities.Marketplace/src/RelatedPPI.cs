// Stand-in for the AlneDex Marketplace entities and helpers that part 067 (related PPI dispatcher
// agent) uses: the PPIs related to an owner PPI, the message box address of a contract notice and
// the message box helpers. Plain data holders; their repository and helper calls fail because the
// Marketplace store is not available here. Only the members this project calls.
using System;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public enum RelatedPPIStateEnum
    {
        Active,
        CreatedNotApproved,
        InOpportunity
    }

    public partial class RelatedPPIRepository
    {
        public EntityList<RelatedPPI> GetRelatedPPIByOwnePPIWithNolock(string ownerPPI, RelatedPPIStateEnum? state, string dossierUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("RelatedPPI", "GetRelatedPPIByOwnePPIWithNolock");
        }
    }

    /// <summary>A PPI related to an owner PPI. It goes in entity lists, so it is an entity; it is
    /// never serialized here.</summary>
    public partial class RelatedPPI : IBaseEntity
    {
        private static readonly RelatedPPIRepository _repository = new RelatedPPIRepository();

        public static RelatedPPIRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string PPI { get; set; }
        public RelatedPPIStateEnum State { get; set; }
        public string OwnerMarketplaceCode { get; set; }
        public string DossierUniqueIdentifier { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("RelatedPPI is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("RelatedPPI is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("RelatedPPI is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("RelatedPPI is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("RelatedPPI is not serialized in this deployment.");
        }
    }
}

namespace AlneDex.Entities.Marketplace.References
{
    public partial class ContractNoticeRef
    {
        public string MessageBoxRequestAddress { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Helpers
{
    public static partial class MessageBoxHelper
    {
        public static string GetMessageBoxAddressByStandardAddress(string standardAddress, MessageTypeEnum messageType)
        {
            throw MarketplaceStoreUnavailable.Error("MessageBox", "GetMessageBoxAddressByStandardAddress");
        }

        public static string GetMessageBoxFriendlyNameFromMessageBoxAddress(string messageBoxAddress)
        {
            throw MarketplaceStoreUnavailable.Error("MessageBox", "GetMessageBoxFriendlyNameFromMessageBoxAddress");
        }

        public static string GetMessageBoxCompanyCodeFromMessageBoxAddress(string messageBoxAddress)
        {
            throw MarketplaceStoreUnavailable.Error("MessageBox", "GetMessageBoxCompanyCodeFromMessageBoxAddress");
        }
    }
}
