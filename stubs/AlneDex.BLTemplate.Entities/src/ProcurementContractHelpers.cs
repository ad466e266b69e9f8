// Stand-in for the AlneDex BLTemplate members that part 037 (contract consumer agents) calls: the
// helpers that read a contract modification or a supplier warranty from inbox content, saving a
// procurement contract, committing a document's step change and opening the supplier's opportunity
// dossier. The business transactions and the dossier fail on execution because the Marketplace store
// is not available here; the content those helpers read is in the Marketplace's own serialized form,
// which is not read in this deployment. Only the members this project calls.
using System;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Helpers
{
    public static partial class ProcurementContractModificationHelper
    {
        /// <summary>The modification, and its non compliance, in the given content.</summary>
        public static ProcurementContractModification DeserializeProcurementContractModification(string content, ref ProcurementContractNonCompliance nonCompliance)
        {
            throw new NotSupportedException("Procurement contract modification content is not read in this deployment.");
        }
    }

    public static partial class SupplierWarrantyHelper
    {
        /// <summary>The warranty, and the unique identifier of its procurement contract, in the given content.</summary>
        public static SupplierWarranties DeserializeSupplierWarranty(string content, out string procurementContractUniqueIdentifier)
        {
            throw new NotSupportedException("Supplier warranty content is not read in this deployment.");
        }
    }
}

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public partial class SaveProcurementContractBusinessTransactionInput
    {
        public ProcurementContract Contract { get; set; }
        public StepMetaData CurrentStep { get; set; }
        public FinancialDossier FinancialDossier { get; set; }
        public bool IgnoreRelatedProcurementContractUpdate { get; set; }
    }

    /// <summary>Saves a procurement contract in the step an action led it to.</summary>
    public partial class SaveProcurementContractBusinessTransaction : BusinessTransaction
    {
        public SaveProcurementContractBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("SaveProcurementContract", applicationInfo, sessionInfo, processInfo)
        {
        }

        public SaveProcurementContractBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("SaveProcurementContract");
        }
    }

    public partial class InitOpportunityWorkAreaModelBusinessTransaction
    {
        /// <summary>The supplier's opportunity dossier for the procedure, created when missing.</summary>
        public static OpportunityDossier CreateOpportunityDossierForMatchOfInterest(OpportunityDossier opportunityDossier, string ppi, string supplierCompanyCode, bool matchOfInterest)
        {
            throw MarketplaceStoreUnavailable.Error("InitOpportunityWorkAreaModel");
        }
    }
}

namespace AlneDex.BLTemplate.Entities.ProcedureProfile.BusinessTransactions
{
    public partial class CommitDocumentInstanceChangeBusinessTransactionInput
    {
        public IProcedureDocument Document { get; set; }
        public StepMetaData CurrentStep { get; set; }
    }

    /// <summary>Commits the step change of a procedure document.</summary>
    public partial class CommitDocumentInstanceChangeBusinessTransaction : BusinessTransaction
    {
        public CommitDocumentInstanceChangeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommitDocumentInstanceChange", applicationInfo, sessionInfo, processInfo)
        {
        }

        public CommitDocumentInstanceChangeBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CommitDocumentInstanceChange");
        }
    }
}
