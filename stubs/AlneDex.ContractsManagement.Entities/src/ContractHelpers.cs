// Stand-in for the AlneDex contracts management members that part 037 (contract consumer agents)
// calls: the helpers that read contracts, modifications, invoices and execution plans from inbox
// content, the contract data the buyer sends, and the business transactions that carry contract
// changes between the buyer's and the supplier's side. The business transactions fail on execution
// because the Marketplace store is not available here (see ContractsManagementStoreUnavailable); the
// content the helpers read is in the Marketplace's own serialized form, which is not read in this
// deployment. Only the members this project calls.
using System;
using AlneDex.Entities.Marketplace.ExternalIntegration;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace AlneDex.ContractsManagement.Entities.Helpers
{
    public static partial class ProcurementContractHelper
    {
        /// <summary>The procurement contract in the given content, with its invoices, execution
        /// plans, warranties and modifications.</summary>
        public static ProcurementContract DeserializeProcurementContract(string content, ref EntityList<ContractInvoice> invoices,
            ref EntityList<ContractExecutionPlan> executionPlans, ref EntityList<SupplierWarranties> warranties,
            ref EntityList<ProcurementContractModification> modifications)
        {
            throw new NotSupportedException("Procurement contract content is not read in this deployment.");
        }
    }

    public static partial class SalesContractHelper
    {
        /// <summary>The financial settings, bank information and final documents the supplier sent.</summary>
        public static void DeserializeSalesContractInformation(string content, ref FinancialSettings financialSettings,
            ref EntityList<ContractSupplierBankInformation> bankInformation, ref EntityList<Document> finalDocuments)
        {
            throw new NotSupportedException("Sales contract content is not read in this deployment.");
        }
    }

    public static partial class SalesContractModificationHelper
    {
        /// <summary>The sales contract modification in the given content, with the details of its last round.</summary>
        public static SalesContractModification DeserializeSalesContractModification(string content,
            ref EntityList<ProcurementContractModificationDetail> lastModificationRoundItems)
        {
            throw new NotSupportedException("Sales contract modification content is not read in this deployment.");
        }
    }

    public static partial class ContractInvoiceHelper
    {
        /// <summary>The invoice in the given content, the unique identifier of its procurement
        /// contract and whether it was created from the contract's amortization plan.</summary>
        public static ContractInvoice DeserializeContractInvoice(string content, out string procurementContractUniqueIdentifier,
            out bool isCreatedFromContractAmortizationPlan)
        {
            throw new NotSupportedException("Contract invoice content is not read in this deployment.");
        }
    }

    public static partial class ContractExecutionPlanHelper
    {
        /// <summary>The execution lines in the given content, with the contract's unique
        /// identifier, the updated plans and the execution type.</summary>
        public static EntityList<BusinessItemLine> DeserializeLines(string content, ref string contractUniqueIdentifier,
            ref EntityList<ContractExecutionPlan> plans, ref ContractExecutionTypeEnum executionType)
        {
            throw new NotSupportedException("Contract execution plan content is not read in this deployment.");
        }
    }

    /// <summary>Texts of the contracts management module.</summary>
    public static partial class ContractsManagementSentences
    {
        public static partial class TenderingMessages
        {
            public static string ProcurementContractDocuments
            {
                get { return "Procurement contract documents"; }
            }
        }
    }
}

namespace AlneDex.ContractsManagement.Entities.Tendering.BusinessTransactions
{
    /// <summary>The contract data the buyer sends when a contract's documents, people or state change.</summary>
    public partial class DataToBeModifiedOnTheContract
    {
        public string ContractUniqueIdentifier { get; set; }
        public string ContractState { get; set; }
        public string SupplierCompanyCode { get; set; }
        public bool FromToSupplier { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public EntityList<Document> ContractExecutionDocumentsAdded { get; set; }
        public EntityList<Document> ContractExecutionDocumentsRemoved { get; set; }
        public EntityList<Document> ContractExecutionDocumentsUpdated { get; set; }
        public EntityList<Document> ContractFinalDocuments { get; set; }
        public SPGRIntegration SPGRIntegrationToUpdate { get; set; }
        public SIIFIntegration SIIFIntegrationToUpdate { get; set; }
        public SIIFCommitmentIntegration SIIFCommitmentIntegrationToUpdate { get; set; }
        public bool ExpenditureWasChanged { get; set; }
        public string ExpenditureApproverDocumentNumber { get; set; }
        public string ExpenditureApproverName { get; set; }
        public string ExpenditureApproverTypeOfDocument { get; set; }
        public bool SupervisorWasChanged { get; set; }
        public string SupervisorDocumentNumber { get; set; }
        public string SupervisorName { get; set; }
        public string SupervisorTypeOfDocument { get; set; }
        public string ResponsiblesForPaymentAuthorization { get; set; }
        public string AssignationHistory { get; set; }

        /// <summary>Fills this data from its serialized form.</summary>
        public void DeserializeFromXml(string xml)
        {
            throw new NotSupportedException("Contract data content is not read in this deployment.");
        }
    }

    public partial class CreateSalesContractFromProcurementContractBusinessTransactionInput
    {
        public ProcurementContract ProcurementContract { get; set; }
        public EntityList<ContractInvoice> Invoices { get; set; }
        public EntityList<ContractExecutionPlan> ExecutionPlansByPercentage { get; set; }
        public EntityList<SupplierWarranties> Warranties { get; set; }
        public EntityList<ProcurementContractModification> Modifications { get; set; }
    }

    /// <summary>Creates the supplier's sales contract from the buyer's procurement contract.</summary>
    public partial class CreateSalesContractFromProcurementContractBusinessTransaction : BusinessTransaction
    {
        public CreateSalesContractFromProcurementContractBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateSalesContractFromProcurementContract", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateSalesContractFromProcurementContractBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateSalesContractFromProcurementContract");
        }
    }

    public partial class SaveSalesContractBusinessTransactionInput
    {
        public SalesContract Contract { get; set; }
        public AlneDex.Entities.Marketplace.ProcedureProfile.StepMetaData CurrentStep { get; set; }
        public bool CalledFromProcurementContract { get; set; }
    }

    /// <summary>Saves a sales contract in the step an action led it to.</summary>
    public partial class SaveSalesContractBusinessTransaction : BusinessTransaction
    {
        public SaveSalesContractBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("SaveSalesContract", applicationInfo, sessionInfo, processInfo)
        {
        }

        public SaveSalesContractBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("SaveSalesContract");
        }
    }

    public partial class UpdateSalesContractFromProcurementContractModificationBusinessTransactionInput
    {
        public ProcurementContractModification ProcurementContractModification { get; set; }
        public ProcurementContractNonCompliance ProcurementContractNonCompliance { get; set; }
        public bool OnlyRaiseEvent { get; set; }
        public bool OriginatedInContractCession { get; set; }
        public string SupplierCompanyCode { get; set; }
        public string ContractReference { get; set; }
        public string Market { get; set; }
        public string ContractUniqueIdentifier { get; set; }
    }

    /// <summary>Applies a buyer's modification to the supplier's sales contract, or only raises its event.</summary>
    public partial class UpdateSalesContractFromProcurementContractModificationBusinessTransaction : BusinessTransaction
    {
        public UpdateSalesContractFromProcurementContractModificationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("UpdateSalesContractFromProcurementContractModification", applicationInfo, sessionInfo, processInfo)
        {
        }

        public UpdateSalesContractFromProcurementContractModificationBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("UpdateSalesContractFromProcurementContractModification");
        }
    }

    public partial class CreateOrUpdateSalesContractModificationBusinessTransactionInput
    {
        public ProcurementContractModification ProcurementContractModification { get; set; }
        public bool ModificationPublishedByBuyer { get; set; }
        public bool OriginatedInContractCession { get; set; }
    }

    public partial class CreateOrUpdateSalesContractModificationBusinessTransactionOutput
    {
        public SalesContractModification SalesContractModification { get; set; }
    }

    /// <summary>Creates or updates the supplier's copy of a buyer's contract modification.</summary>
    public partial class CreateOrUpdateSalesContractModificationBusinessTransaction : BusinessTransaction
    {
        public CreateOrUpdateSalesContractModificationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateOrUpdateSalesContractModification", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateOrUpdateSalesContractModificationBusinessTransactionInput Input { get; set; }
        public CreateOrUpdateSalesContractModificationBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateOrUpdateSalesContractModification");
        }
    }

    public partial class CreateOrUpdateBuyerInvoiceBusinessTransactionInput
    {
        public ContractInvoice SupplierInvoice { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
    }

    /// <summary>Creates or updates the buyer's copy of a supplier's invoice.</summary>
    public partial class CreateOrUpdateBuyerInvoiceBusinessTransaction : BusinessTransaction
    {
        public CreateOrUpdateBuyerInvoiceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateOrUpdateBuyerInvoice", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateOrUpdateBuyerInvoiceBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateOrUpdateBuyerInvoice");
        }
    }

    public partial class CreateOrUpdateSupplierInvoiceBusinessTransactionInput
    {
        public ContractInvoice BuyerInvoice { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string SupplierCompanyCode { get; set; }
        public bool IsFromAmortizationPlan { get; set; }
    }

    /// <summary>Creates or updates the supplier's copy of a buyer's invoice.</summary>
    public partial class CreateOrUpdateSupplierInvoiceBusinessTransaction : BusinessTransaction
    {
        public CreateOrUpdateSupplierInvoiceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateOrUpdateSupplierInvoice", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateOrUpdateSupplierInvoiceBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateOrUpdateSupplierInvoice");
        }
    }

    public partial class CreateOrUpdateBuyerWarrantyBusinessTransactionInput
    {
        public SupplierWarranties SupplierWarranty { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
    }

    /// <summary>Creates or updates the buyer's copy of a supplier's warranty.</summary>
    public partial class CreateOrUpdateBuyerWarrantyBusinessTransaction : BusinessTransaction
    {
        public CreateOrUpdateBuyerWarrantyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateOrUpdateBuyerWarranty", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateOrUpdateBuyerWarrantyBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateOrUpdateBuyerWarranty");
        }
    }

    public partial class CreateOrUpdateSupplierWarrantyBusinessTransactionInput
    {
        public SupplierWarranties BuyerWarranty { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string SupplierCompanyCode { get; set; }
    }

    /// <summary>Creates or updates the supplier's copy of a buyer's warranty.</summary>
    public partial class CreateOrUpdateSupplierWarrantyBusinessTransaction : BusinessTransaction
    {
        public CreateOrUpdateSupplierWarrantyBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CreateOrUpdateSupplierWarranty", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CreateOrUpdateSupplierWarrantyBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("CreateOrUpdateSupplierWarranty");
        }
    }

    public partial class AddOrRemoveBuyerContractDocumentBusinessTransactionInput
    {
        public EntityList<Document> AddDocuments { get; set; }
        public EntityList<Document> RemoveDocuments { get; set; }
        public EntityList<Document> UpdateDocuments { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
    }

    /// <summary>Adds, removes and updates execution documents of the buyer's procurement contract.</summary>
    public partial class AddOrRemoveBuyerContractDocumentBusinessTransaction : BusinessTransaction
    {
        public AddOrRemoveBuyerContractDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AddOrRemoveBuyerContractDocument", applicationInfo, sessionInfo, processInfo)
        {
        }

        public AddOrRemoveBuyerContractDocumentBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("AddOrRemoveBuyerContractDocument");
        }
    }

    public partial class AddOrRemoveSupplierContractDocumentBusinessTransactionInput
    {
        public EntityList<Document> AddDocuments { get; set; }
        public EntityList<Document> RemoveDocuments { get; set; }
        public EntityList<Document> UpdateDocuments { get; set; }
        public string SalesContractUniqueIdentifier { get; set; }
    }

    /// <summary>Adds, removes and updates execution documents of the supplier's sales contract.</summary>
    public partial class AddOrRemoveSupplierContractDocumentBusinessTransaction : BusinessTransaction
    {
        public AddOrRemoveSupplierContractDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AddOrRemoveSupplierContractDocument", applicationInfo, sessionInfo, processInfo)
        {
        }

        public AddOrRemoveSupplierContractDocumentBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("AddOrRemoveSupplierContractDocument");
        }
    }

    public partial class SaveContractFinalDocumentsOnProcurementContractBusinessTransactionInput
    {
        public EntityList<Document> ContractFinalDocuments { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
    }

    /// <summary>Saves the final documents of the buyer's procurement contract.</summary>
    public partial class SaveContractFinalDocumentsOnProcurementContractBusinessTransaction : BusinessTransaction
    {
        public SaveContractFinalDocumentsOnProcurementContractBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("SaveContractFinalDocumentsOnProcurementContract", applicationInfo, sessionInfo, processInfo)
        {
        }

        public SaveContractFinalDocumentsOnProcurementContractBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("SaveContractFinalDocumentsOnProcurementContract");
        }
    }

    public partial class SaveModificationsOnSalesContractBusinessTransactionInput
    {
        public string SalesContractUniqueIdentifier { get; set; }
        public EntityList<Document> ContractFinalDocuments { get; set; }
        public SPGRIntegration SPGRIntegration { get; set; }
        public SIIFIntegration SIIFIntegration { get; set; }
        public SIIFCommitmentIntegration SIIFCommitmentIntegration { get; set; }
        public bool ExpenditureWasChanged { get; set; }
        public string ExpenditureApproverDocumentNumber { get; set; }
        public string ExpenditureApproverName { get; set; }
        public string ExpenditureApproverTypeOfDocument { get; set; }
        public bool SupervisorWasChanged { get; set; }
        public string SupervisorDocumentNumber { get; set; }
        public string SupervisorName { get; set; }
        public string SupervisorTypeOfDocument { get; set; }
        public string ResponsiblesForPaymentAuthorization { get; set; }
        public string AssignationHistory { get; set; }
    }

    /// <summary>Saves on the supplier's sales contract the changes the buyer made to its contract.</summary>
    public partial class SaveModificationsOnSalesContractBusinessTransaction : BusinessTransaction
    {
        public SaveModificationsOnSalesContractBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("SaveModificationsOnSalesContract", applicationInfo, sessionInfo, processInfo)
        {
        }

        public SaveModificationsOnSalesContractBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("SaveModificationsOnSalesContract");
        }
    }

    public partial class UpdateSupplierContractExecutionPlansBusinessTransactionInput
    {
        public EntityList<BusinessItemLine> BuyerUpdatedLines { get; set; }
        public EntityList<ContractExecutionPlan> BuyerUpdatedPlans { get; set; }
        public string ProcurementContractUniqueIdentifier { get; set; }
        public string SupplierCompanyCode { get; set; }
        public ContractExecutionTypeEnum ContractExecutionType { get; set; }
    }

    /// <summary>Updates the supplier's execution plans of a contract with the buyer's changes.</summary>
    public partial class UpdateSupplierContractExecutionPlansBusinessTransaction : BusinessTransaction
    {
        public UpdateSupplierContractExecutionPlansBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("UpdateSupplierContractExecutionPlans", applicationInfo, sessionInfo, processInfo)
        {
        }

        public UpdateSupplierContractExecutionPlansBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw ContractsManagementStoreUnavailable.Error("UpdateSupplierContractExecutionPlans");
        }
    }
}
