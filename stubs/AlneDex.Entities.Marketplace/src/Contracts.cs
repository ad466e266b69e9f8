// Stand-in for the AlneDex Marketplace contract entities that part 037 (contract consumer agents)
// works on: procurement and sales contracts, their modifications, financial settings, bank
// information, approval users, external integrations and the state-change business transactions.
// Plain data holders whose repository and persistence calls fail because the Marketplace store is
// not available here (see MarketplaceStoreUnavailable); cloning copies the holder. Only the members
// this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AlneDex.Entities.Marketplace.ExternalIntegration;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace
{
    /// <summary>A Marketplace entity of this stand-in: persisting, deleting or reaching its
    /// repository fails; cloning copies the holder and, when asked, marks the copy new.</summary>
    [Serializable]
    public abstract partial class MarketplaceStandInEntity<T> : UniqueIdentifiedBaseEntity where T : MarketplaceStandInEntity<T>
    {
        public override void Persist()
        {
            throw MarketplaceStoreUnavailable.Error(typeof(T).Name, "Persist");
        }

        public override void Delete()
        {
            throw MarketplaceStoreUnavailable.Error(typeof(T).Name, "Delete");
        }

        public override bool AutoMergeIsPossible(BaseEntity entityToMergeTo)
        {
            return false;
        }

        public override void MergeVersions(BaseEntity entityToMergeTo)
        {
            throw MarketplaceStoreUnavailable.Error(typeof(T).Name, "MergeVersions");
        }

        public override Repository GetRepository()
        {
            throw MarketplaceStoreUnavailable.Error(typeof(T).Name, "GetRepository");
        }

        public T Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public T Clone(EntityCloneConfiguration configuration)
        {
            T result = (T)MemberwiseClone();
            if (configuration.MarkAsNew)
            {
                result.MarkNew();
            }
            return result;
        }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum SalesContractStateEnum
    {
        Approved,
        Canceled,
        Terminated
    }

    public enum ProcurementContractModificationTypeEnum
    {
        CessionByBuyer,
        ContractTermination,
        FromObservationsToConcluded
    }

    public enum ProcurementContractModificationStateEnum
    {
        Initial,
        Sent,
        Closed,
        Canceled
    }

    public enum ProcurementContractModificationDetailChangeTypeEnum
    {
        New,
        Added,
        Edited
    }

    public enum ModificationDetailOriginSideEnum
    {
        Buyer
    }

    public enum ModificationRejectionTypeEnum
    {
        ModificationsNotAccepted,
        LoosingContractualViability,
        MarkingForManualDeletion
    }

    public enum ProcedureRequestEnvelopeContentTypeEnum
    {
        Initial,
        AdditionalContent,
        ProcedureForm,
        RequestForPayment
    }

    /// <summary>The reference an envelope carries to say which contract document it belongs to.</summary>
    public enum AssociatedEnvelopeReference
    {
        ProcurementContract,
        ProcurementContractModification
    }

    public partial interface IProcedureDocument
    {
        string Reference { get; }
    }

    public partial class ProcedureRequest
    {
        public string Reference { get; set; }
    }

    public partial class ProcurementContractRepository
    {
        public ProcurementContract GetProcurementContractByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "GetProcurementContractByUniqueIdentifier");
        }

        public void IncrementVersionNumber(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "IncrementVersionNumber");
        }
    }

    public partial class ProcurementContract : IProcedureDocument
    {
        public ProcurementContractStateEnum? BaseState { get; set; }
        public string State { get; set; }
        public string PPI { get; set; }
        public string Reference { get; set; }
        public string ClassName { get { return GetType().FullName; } }
        public string BuyerCompanyCode { get; set; }
        public string SupplierCompanyCode { get; set; }
        public string SendToSupplierUserCode { get; set; }
        public string CancelationReasons { get; set; }
        public DateTime? CancelationDate { get; set; }
        public string CancelationUserCode { get; set; }
        public bool? IsExternalProposal { get; set; }
        public bool? IsCounterProposal { get; set; }
        public DateTime? SupplierDocumentsDeliveryDate { get; set; }
        public List<ReplyEnvelope> ContractRequestEnvelopes { get; set; }
        public EntityList<Document> ExecutionDocuments { get; set; }
        public EntityList<Document> FinalDocuments { get; set; }
        public EntityList<Signature> SupplierSignatures { get; set; }
        public EntityList<ContractSupplierBankInformation> ContractSupplierBankInformation { get; set; }
        public FinancialSettings FinancialSettings { get; set; }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContract", "Persist");
        }
    }

    public partial class ReplyEnvelopeRepository
    {
        public ReplyEnvelope GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelope", "GetById");
        }

        public void Save(ReplyEnvelope envelope)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelope", "Save");
        }
    }

    /// <summary>It is read from inbox content as an entity; it is never serialized here.</summary>
    public partial class ReplyEnvelope : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string Reference { get; set; }
        public DateTime? SupplierDocumentsDeliveryDate { get; set; }
        public SalesContract SalesContractContractReplyEnvelopes { get; set; }
        public long? ProcurementContractContractRequestEnvelopesId { get; set; }

        public void Delete()
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelope", "Delete");
        }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("ReplyEnvelope is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ReplyEnvelope is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyEnvelope is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyEnvelope is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("ReplyEnvelope is not serialized in this deployment.");
        }
    }

    public partial class ReplyEnvelopeItem
    {
        public ProcedureRequestEnvelopeContentTypeEnum Type { get; set; }
        public string Label { get; set; }
    }

    public partial class ReplyEnvelopeItemDoc
    {
        public long? OriginalDocumentId { get; set; }
        public Document OriginalDocumentAux { get; set; }
        public long? PlaceReferenceId { get; set; }
        public ReplyEnvelopeItem ReplyEnvelopeItemDocuments { get; set; }
        public string TemplateCode { get; set; }
        public int? PeriodicityYear { get; set; }
        public bool? IsConfidentialityAccepted { get; set; }

        /// <summary>A copy of this document; a new copy has no Id.</summary>
        public ReplyEnvelopeItemDoc Clone(bool markAsNew)
        {
            ReplyEnvelopeItemDoc result = (ReplyEnvelopeItemDoc)MemberwiseClone();
            if (markAsNew)
            {
                result.Id = 0;
            }
            return result;
        }
    }

    public partial class SalesContractRepository
    {
        public EntityList<SalesContract> GetSalesContractsByProcurementContractUniqueIdentifier(string procurementContractUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetSalesContractsByProcurementContractUniqueIdentifier");
        }

        public SalesContract GetSalesContractForProcurementContract(string procurementContractUniqueIdentifier, string supplierCompanyCode)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetSalesContractForProcurementContract");
        }

        public SalesContract GetSalesContractForProcurementContract(string procurementContractUniqueIdentifier, string supplierCompanyCode, bool current)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetSalesContractForProcurementContract");
        }

        public SalesContract GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "GetByUniqueIdentifier");
        }

        public void Save(SalesContract salesContract)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "Save");
        }

        public void Delete(SalesContract salesContract)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "Delete");
        }
    }

    [Serializable]
    public abstract partial class SalesContractGenerated : MarketplaceStandInEntity<SalesContract>
    {
        private static readonly SalesContractRepository _repository = new SalesContractRepository();

        public static SalesContractRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>The supplier's side of a procurement contract.</summary>
    [Serializable]
    public partial class SalesContract : SalesContractGenerated, IProcedureDocument
    {
        public SalesContract()
        {
            BuyerApprovalUsers = new EntityList<SalesContractApprovalUser>();
        }

        public string UniqueIdentifier { get; set; }
        public string PPI { get; set; }
        public string Reference { get; set; }
        public SalesContractStateEnum BaseState { get; set; }
        public string State { get; set; }
        public CompanyRef SupplierCompany { get; set; }
        public string CancelationReasons { get; set; }
        public DateTime? CancelationBuyerDate { get; set; }
        public string CancelationBuyerUserCode { get; set; }
        public bool ContractAlreadyAcceptedOrRejectedByBuyer { get; set; }
        public bool WasCeded { get; set; }
        public SPGRIntegration SPGRIntegration { get; set; }
        public SIIFIntegration SIIFIntegration { get; set; }
        public SIIFCommitmentIntegration SIIFCommitmentIntegration { get; set; }
        public FinancialSettings FinancialSettings { get; set; }
        public EntityList<ContractSupplierBankInformation> ContractSupplierBankInformation { get; set; }
        public ReplyEnvelope ContractReplyEnvelopes { get; set; }
        public EntityList<SalesContractApprovalUser> BuyerApprovalUsers { get; set; }

        /// <summary>Records the buyer user's decision, replacing an earlier one of the same user.</summary>
        public void UpdateBuyerApprovalUsers(SalesContractApprovalUser approvalUser)
        {
            BuyerApprovalUsers.RemoveAll(u => u.UserCode == approvalUser.UserCode);
            BuyerApprovalUsers.Add(approvalUser);
        }
    }

    public partial class ProcurementContractModificationRepository
    {
        public ProcurementContractModification GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContractModification", "GetByUniqueIdentifier");
        }

        public ProcurementContractModification GetActiveProcurementContractModification(string procurementContractUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContractModification", "GetActiveProcurementContractModification");
        }
    }

    [Serializable]
    public abstract partial class ProcurementContractModificationGenerated : MarketplaceStandInEntity<ProcurementContractModification>
    {
        private static readonly ProcurementContractModificationRepository _repository = new ProcurementContractModificationRepository();

        public static ProcurementContractModificationRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>A change the buyer makes to a procurement contract.</summary>
    [Serializable]
    public partial class ProcurementContractModification : ProcurementContractModificationGenerated, IProcedureDocument
    {
        public string UniqueIdentifier { get; set; }
        public string PPI { get; set; }
        public string Reference { get; set; }
        public string ClassName { get { return GetType().FullName; } }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string SupplierCompanyCode { get; set; }
        public ProcurementContractModificationTypeEnum? Type { get; set; }
        public ProcurementContractModificationStateEnum BaseState { get; set; }
        public string State { get; set; }
        public string Description { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public string ModificationPurpose { get; set; }
        public bool? Liquidation { get; set; }
        public bool? EnvironmentObligation { get; set; }
        public bool? Reversion { get; set; }
        public DateTime? LiquidationStartDate { get; set; }
        public DateTime? LiquidationEndDate { get; set; }
        public DateTime? EnvironmentObligationStartDate { get; set; }
        public DateTime? EnvironmentObligationEndDate { get; set; }
        public string EnvironmentObligationReason { get; set; }
        public DateTime? ReversionStartDate { get; set; }
        public DateTime? ReversionEndDate { get; set; }
        public string ReversionReason { get; set; }
        public DateTime? ContractSignatureDate { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? DeliverStartDate { get; set; }
        public DateTime? DeliverEndDate { get; set; }
        public string StandardDeliveryCondition { get; set; }
        public bool? IsRenewable { get; set; }
        public DateTime? RenewalDate { get; set; }
        public bool? IsBreakable { get; set; }
        public DateTime? BreakingDate { get; set; }
        public string AddressOfOperation { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentTerm { get; set; }
        public string InternalComments { get; set; }
        public ProcurementContractStateEnum? ProcurementContractStartState { get; set; }
        public string ContractPreviousVersion { get; set; }
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }
        public bool? HasItemsNotRelatedToTheArticle { get; set; }
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }
        public EntityList<ProcurementContractModificationDetail> Details { get; set; }
        public List<ReplyEnvelope> ContractRequestEnvelopes { get; set; }
        public FinancialSettings FinancialSettings { get; set; }
        public EntityList<ContractSupplierBankInformation> BankInformation { get; set; }
        public EntityList<Document> FinalDocuments { get; set; }
        public ModificationCancellationLog CancellationLog { get; set; }
    }

    public partial class SalesContractModificationRepository
    {
        public SalesContractModification GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContractModification", "GetByUniqueIdentifier");
        }

        public EntityList<SalesContractModification> GetSalesContractModificationByProcurementContractModificationUniqueIdentifier(string procurementContractModificationUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContractModification", "GetSalesContractModificationByProcurementContractModificationUniqueIdentifier");
        }
    }

    [Serializable]
    public abstract partial class SalesContractModificationGenerated : MarketplaceStandInEntity<SalesContractModification>
    {
        private static readonly SalesContractModificationRepository _repository = new SalesContractModificationRepository();

        public static SalesContractModificationRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>The supplier's copy of a procurement contract modification.</summary>
    [Serializable]
    public partial class SalesContractModification : SalesContractModificationGenerated
    {
        public string UniqueIdentifier { get; set; }
        public string SalesContractUniqueIdentifier { get; set; }
        public string OldSalesContractUniqueIdentifier { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string ProcurementContractModificationUniqueIdentifier { get; set; }
        public ProcurementContractModificationTypeEnum? Type { get; set; }
        public ProcurementContractModificationStateEnum BaseState { get; set; }
        public string State { get; set; }
        public string Description { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public string ModificationPurpose { get; set; }
        public bool? Liquidation { get; set; }
        public bool? EnvironmentObligation { get; set; }
        public bool? Reversion { get; set; }
        public DateTime? LiquidationStartDate { get; set; }
        public DateTime? LiquidationEndDate { get; set; }
        public DateTime? EnvironmentObligationStartDate { get; set; }
        public DateTime? PostConsumptionObligationEndDate { get; set; }
        public string PostConsumptionObligationReason { get; set; }
        public DateTime? ReversionStartDate { get; set; }
        public DateTime? ReversionEndDate { get; set; }
        public string ReversionReason { get; set; }
        public DateTime? ContractSignatureDate { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? DeliverStartDate { get; set; }
        public DateTime? DeliverEndDate { get; set; }
        public string StandardDeliveryCondition { get; set; }
        public bool? IsRenewable { get; set; }
        public DateTime? RenewalDate { get; set; }
        public bool? IsBreakable { get; set; }
        public DateTime? BreakingDate { get; set; }
        public string AddressOfOperation { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentTerm { get; set; }
        public string InternalComments { get; set; }
        public ProcurementContractStateEnum? ProcurementContractStartState { get; set; }
        public string ContractPreviousVersion { get; set; }
        public bool? ComplyWithMinimalPurchaseFromSmallProducers { get; set; }
        public bool? HasItemsNotRelatedToTheArticle { get; set; }
        public bool? ProcessAssociatedWithSentenceT302 { get; set; }
        public long? LastModificationRound { get; set; }
        public EntityList<ProcurementContractModificationDetail> Details { get; set; }
        public EntityList<ModificationRejectionLog> RejectionLog { get; set; }
        public ModificationCancellationLog CancellationLog { get; set; }
        public FinancialSettings FinancialSettings { get; set; }
        public EntityList<ContractSupplierBankInformation> BankInformation { get; set; }
        public EntityList<Document> FinalDocuments { get; set; }
    }

    public partial class ProcurementContractModificationDetailRepository
    {
        public void Delete(ProcurementContractModificationDetail detail)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContractModificationDetail", "Delete");
        }

        public void Save(EntityList<ProcurementContractModificationDetail> details)
        {
            throw MarketplaceStoreUnavailable.Error("ProcurementContractModificationDetail", "Save");
        }
    }

    [Serializable]
    public abstract partial class ProcurementContractModificationDetailGenerated : MarketplaceStandInEntity<ProcurementContractModificationDetail>
    {
        private static readonly ProcurementContractModificationDetailRepository _repository = new ProcurementContractModificationDetailRepository();

        public static ProcurementContractModificationDetailRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>One changed field of a contract modification, in a modification round.</summary>
    [Serializable]
    public partial class ProcurementContractModificationDetail : ProcurementContractModificationDetailGenerated
    {
        public long? ModificationRoundId { get; set; }
        public ModificationRound ModificationRound { get; set; }
        public ModificationDetailOriginSideEnum OriginSide { get; set; }
        public ContractDetailModificationDetailFieldTypeEnum? TargetFieldName { get; set; }
        public ProcurementContractModificationDetailChangeTypeEnum ChangeType { get; set; }
        public string TargetAttachment { get; set; }
        public string TargetContractFinalDocument { get; set; }
        public string TargetContractFinalDocumentFileId { get; set; }
        public long? ProcurementContractModificationDetailsId { get; set; }
    }

    public partial class ModificationRoundRepository
    {
        public ModificationRound GetModificationRoundByModificationUniqueIdentifier(string modificationUniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ModificationRound", "GetModificationRoundByModificationUniqueIdentifier");
        }
    }

    [Serializable]
    public abstract partial class ModificationRoundGenerated : MarketplaceStandInEntity<ModificationRound>
    {
        private static readonly ModificationRoundRepository _repository = new ModificationRoundRepository();

        public static ModificationRoundRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>A round of negotiation of a contract modification.</summary>
    [Serializable]
    public partial class ModificationRound : ModificationRoundGenerated
    {
    }

    /// <summary>Why and by whom a contract modification was rejected.</summary>
    [Serializable]
    public partial class ModificationRejectionLog : MarketplaceStandInEntity<ModificationRejectionLog>
    {
        public string UserCode { get; set; }
        public DateTime CreationDate { get; set; }
        public string Reason { get; set; }
        public ModificationRejectionTypeEnum Type { get; set; }
        public long? ProcurementContractModificationRejectionLogId { get; set; }
    }

    /// <summary>The record of the cancellation of a contract modification.</summary>
    [Serializable]
    public partial class ModificationCancellationLog : MarketplaceStandInEntity<ModificationCancellationLog>
    {
    }

    /// <summary>The non compliance of a procurement contract that came with a modification.</summary>
    [Serializable]
    public partial class ProcurementContractNonCompliance : MarketplaceStandInEntity<ProcurementContractNonCompliance>
    {
    }

    public partial class FinancialSettingsRepository
    {
        public FinancialSettings GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("FinancialSettings", "GetById");
        }

        public void Save(FinancialSettings financialSettings)
        {
            throw MarketplaceStoreUnavailable.Error("FinancialSettings", "Save");
        }
    }

    /// <summary>The advance payment, deposit, fiduciary and warranty settings of a contract.</summary>
    [Serializable]
    public partial class FinancialSettings : MarketplaceStandInEntity<FinancialSettings>
    {
        private static readonly FinancialSettingsRepository _repository = new FinancialSettingsRepository();

        public static FinancialSettingsRepository Repository
        {
            get { return _repository; }
        }

        public SalesContract SalesContractFinancialSettings { get; set; }
        public bool? AdvancePayments { get; set; }
        public decimal? AdvancePaymentsPercentage { get; set; }
        public bool? AdvancePaymentsEditable { get; set; }
        public bool? AdvancePayBankAccount { get; set; }
        public bool? AdvancePayIndependentProperty { get; set; }
        public bool? AdvancePayOtherCheck { get; set; }
        public string AdvancePayOtherDescription { get; set; }
        public long? AdvancePaymentOtherDocumentId { get; set; }
        public string FiduciaryEntityCode { get; set; }
        public string FiduciaryEntityAccountNumber { get; set; }
        public string FiduciaryEntityNIT { get; set; }
        public long? FiduciaryEntityAttachmentId { get; set; }
        public bool? InvoicesRegisteredBySupplier { get; set; }
        public bool? ProofOfDeposit { get; set; }
        public long? ProofOfDepositDocumentId { get; set; }
        public bool? ProofOfDepositDocumentUploadInSalesContract { get; set; }
        public decimal? ProofOfDepositWarrantyValue { get; set; }
        public bool? Warranties { get; set; }
        public DateTime? WarrantiesDeliveryDate { get; set; }
        public bool? WarrantiesManagedbySupplier { get; set; }
    }

    public partial class ContractSupplierBankInformationRepository
    {
        public void Save(ContractSupplierBankInformation bankInformation)
        {
            throw MarketplaceStoreUnavailable.Error("ContractSupplierBankInformation", "Save");
        }
    }

    /// <summary>A bank account the supplier gives for a contract.</summary>
    [Serializable]
    public partial class ContractSupplierBankInformation : MarketplaceStandInEntity<ContractSupplierBankInformation>
    {
        private static readonly ContractSupplierBankInformationRepository _repository = new ContractSupplierBankInformationRepository();

        public static ContractSupplierBankInformationRepository Repository
        {
            get { return _repository; }
        }

        public SalesContract SalesContractContractSupplierBankInformation { get; set; }
    }

    public partial class SalesContractApprovalUserRepository
    {
        public EntityList<SalesContractApprovalUser> BySalesContractSupplierApprovalUsers(long salesContractId)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContractApprovalUser", "BySalesContractSupplierApprovalUsers");
        }

        public void Save(SalesContractApprovalUser approvalUser)
        {
            throw MarketplaceStoreUnavailable.Error("SalesContractApprovalUser", "Save");
        }
    }

    /// <summary>A user's approval decision on a sales contract.</summary>
    [Serializable]
    public partial class SalesContractApprovalUser : MarketplaceStandInEntity<SalesContractApprovalUser>
    {
        private static readonly SalesContractApprovalUserRepository _repository = new SalesContractApprovalUserRepository();

        public static SalesContractApprovalUserRepository Repository
        {
            get { return _repository; }
        }

        public string UserCode { get; set; }
        public bool Approved { get; set; }
        public SalesContract SalesContractSupplierApprovalUsers { get; set; }
    }

    public partial class ContractDataRepository
    {
        public ContractData BySalesContractData(long salesContractId)
        {
            throw MarketplaceStoreUnavailable.Error("ContractData", "BySalesContractData");
        }

        public void Save(ContractData contractData)
        {
            throw MarketplaceStoreUnavailable.Error("ContractData", "Save");
        }
    }

    /// <summary>Further data of a sales contract.</summary>
    [Serializable]
    public partial class ContractData : MarketplaceStandInEntity<ContractData>
    {
        private static readonly ContractDataRepository _repository = new ContractDataRepository();

        public static ContractDataRepository Repository
        {
            get { return _repository; }
        }

        public SalesContract SalesContractData { get; set; }
    }

    public partial class NegotiationReplyRepository
    {
        public NegotiationReply GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("NegotiationReply", "GetByUniqueIdentifier");
        }
    }

    [Serializable]
    public abstract partial class NegotiationReplyGenerated : MarketplaceStandInEntity<NegotiationReply>
    {
        private static readonly NegotiationReplyRepository _repository = new NegotiationReplyRepository();

        public static NegotiationReplyRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>The supplier's reply to a negotiation of a contract.</summary>
    [Serializable]
    public partial class NegotiationReply : NegotiationReplyGenerated, IProcedureDocument
    {
        public string UniqueIdentifier { get; set; }
        public string PPI { get; set; }
        public string Reference { get; set; }
        public string ClassName { get { return GetType().FullName; } }
    }

    public partial class FinancialDossierRepository
    {
        public FinancialDossier GetFinancialDossierByProcurementContractId(long procurementContractId)
        {
            throw MarketplaceStoreUnavailable.Error("FinancialDossier", "GetFinancialDossierByProcurementContractId");
        }
    }

    [Serializable]
    public abstract partial class FinancialDossierGenerated : MarketplaceStandInEntity<FinancialDossier>
    {
        private static readonly FinancialDossierRepository _repository = new FinancialDossierRepository();

        public static FinancialDossierRepository Repository
        {
            get { return _repository; }
        }
    }

    /// <summary>The financial dossier of a procurement contract.</summary>
    [Serializable]
    public partial class FinancialDossier : FinancialDossierGenerated
    {
    }

    /// <summary>An invoice of a contract, on the buyer's or the supplier's side.</summary>
    [Serializable]
    public partial class ContractInvoice : MarketplaceStandInEntity<ContractInvoice>
    {
        public bool IsBuyerSide { get; set; }
    }

    /// <summary>A warranty of a contract, on the buyer's or the supplier's side.</summary>
    [Serializable]
    public partial class SupplierWarranties : MarketplaceStandInEntity<SupplierWarranties>
    {
        public bool IsBuyerSide { get; set; }
    }

    public partial class OpportunityDossierRepository
    {
        public OpportunityDossier GetOpportunityDossierByBuyerPPIAndSupplierCode(string ppi, string supplierCompanyCode)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "GetOpportunityDossierByBuyerPPIAndSupplierCode");
        }

        public void UpdateOpportunityDossierInterestState(long opportunityDossierId, RelatedPPIStateEnum interestState)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "UpdateOpportunityDossierInterestState");
        }
    }

    /// <summary>The supplier's dossier of a business opportunity.</summary>
    [Serializable]
    public partial class OpportunityDossier : MarketplaceStandInEntity<OpportunityDossier>
    {
        private static readonly OpportunityDossierRepository _repository = new OpportunityDossierRepository();

        public static OpportunityDossierRepository Repository
        {
            get { return _repository; }
        }

        public RelatedPPIStateEnum? InterestState { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    /// <summary>A step of the execution plan of a contract.</summary>
    [Serializable]
    public partial class ContractExecutionPlan : MarketplaceStandInEntity<ContractExecutionPlan>
    {
    }
}

namespace AlneDex.Entities.Marketplace.ExternalIntegration
{
    public partial class SPGRIntegrationRepository
    {
        public SPGRIntegration GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("SPGRIntegration", "GetById");
        }

        public void Save(SPGRIntegration integration)
        {
            throw MarketplaceStoreUnavailable.Error("SPGRIntegration", "Save");
        }
    }

    /// <summary>The SPGR integration data of a sales contract.</summary>
    [Serializable]
    public partial class SPGRIntegration : MarketplaceStandInEntity<SPGRIntegration>
    {
        private static readonly SPGRIntegrationRepository _repository = new SPGRIntegrationRepository();

        public static SPGRIntegrationRepository Repository
        {
            get { return _repository; }
        }

        public Tendering.SalesContract SalesContractSPGRIntegration { get; set; }
    }

    public partial class SIIFIntegrationRepository
    {
        public SIIFIntegration GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("SIIFIntegration", "GetById");
        }

        public void Save(SIIFIntegration integration)
        {
            throw MarketplaceStoreUnavailable.Error("SIIFIntegration", "Save");
        }
    }

    /// <summary>The SIIF integration data of a sales contract.</summary>
    [Serializable]
    public partial class SIIFIntegration : MarketplaceStandInEntity<SIIFIntegration>
    {
        private static readonly SIIFIntegrationRepository _repository = new SIIFIntegrationRepository();

        public static SIIFIntegrationRepository Repository
        {
            get { return _repository; }
        }

        public Tendering.SalesContract SalesContractSIIFIntegration { get; set; }
    }

    public partial class SIIFCommitmentIntegrationRepository
    {
        public SIIFCommitmentIntegration GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("SIIFCommitmentIntegration", "GetById");
        }

        public void Save(SIIFCommitmentIntegration integration)
        {
            throw MarketplaceStoreUnavailable.Error("SIIFCommitmentIntegration", "Save");
        }
    }

    /// <summary>The SIIF commitment integration data of a sales contract.</summary>
    [Serializable]
    public partial class SIIFCommitmentIntegration : MarketplaceStandInEntity<SIIFCommitmentIntegration>
    {
        private static readonly SIIFCommitmentIntegrationRepository _repository = new SIIFCommitmentIntegrationRepository();

        public static SIIFCommitmentIntegrationRepository Repository
        {
            get { return _repository; }
        }

        public Tendering.SalesContract SalesContractSIIFCommitmentIntegration { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering.BusinessTransactions
{
    public class ChangeSalesContractStateBusinessTransactionOutput
    {
        public bool Success { get; set; }
    }

    public class ChangeSalesContractStateAccordingToBuyerActionBusinessTransactionInput
    {
        public string ModificationUniqueIdentifier { get; set; }
        public string ChangeToState { get; set; }
        public string CompanyCode { get; set; }
        public ModificationRejectionLog RejectionLog { get; set; }
        public CustomList<Document> ContractDocuments { get; set; }
    }

    /// <summary>Moves the supplier's sales contract to the state the buyer's action calls for.</summary>
    public class ChangeSalesContractStateAccordingToBuyerActionBusinessTransaction : BusinessTransaction
    {
        public ChangeSalesContractStateAccordingToBuyerActionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ChangeSalesContractStateAccordingToBuyerAction", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ChangeSalesContractStateAccordingToBuyerActionBusinessTransactionInput Input { get; set; }
        public ChangeSalesContractStateBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "ChangeSalesContractStateAccordingToBuyerAction");
        }
    }

    public class ChangeSalesContractStateToInExecutionBusinessTransactionInput
    {
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string ChangeToState { get; set; }
        public string CompanyCode { get; set; }
        public DateTime ContractStartDate { get; set; }
        public DateTime ContractEndDate { get; set; }
        public string ExpenditureApproverDocumentNumber { get; set; }
        public string ExpenditureApproverName { get; set; }
        public string ExpenditureApproverTypeOfDocument { get; set; }
        public string SupervisorDocumentNumber { get; set; }
        public string SupervisorName { get; set; }
        public string SupervisorTypeOfDocument { get; set; }
        public string ResponsiblesForPaymentAuthorization { get; set; }
        public string AssignationHistory { get; set; }
        public SPGRIntegration SPGRIntegration { get; set; }
    }

    /// <summary>Puts the supplier's sales contract in execution with the buyer's dates and people.</summary>
    public class ChangeSalesContractStateToInExecutionBusinessTransaction : BusinessTransaction
    {
        public ChangeSalesContractStateToInExecutionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ChangeSalesContractStateToInExecution", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ChangeSalesContractStateToInExecutionBusinessTransactionInput Input { get; set; }
        public ChangeSalesContractStateBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("SalesContract", "ChangeSalesContractStateToInExecution");
        }
    }
}
