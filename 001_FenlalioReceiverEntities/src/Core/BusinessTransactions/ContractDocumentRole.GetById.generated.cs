namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the get entity by id ContractDocumentRole business transaction 
    /// Retrieves entity from the database using the unique ID 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete ContractDocumentRoleGetByIdBusinessTransaction
    /// </remarks>
    public abstract class ContractDocumentRoleGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetByIdBusinessTransaction class.
        /// </summary>
        public ContractDocumentRoleGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.ContractDocumentRoleGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Fixed transaction name used for auditing and for the credit event. The default is
            // not billable.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetByIdBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public ContractDocumentRoleGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets the caller override the name and billing flag that the credit event uses.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction ContractDocumentRoleGetByIdBusinessTransaction
        /// </summary>
        public ContractDocumentRoleGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction ContractDocumentRoleGetByIdBusinessTransaction
        /// </summary>
        public ContractDocumentRoleGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction ContractDocumentRoleGetByIdBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The output is replaced on every execution, so the result never reflects an earlier
            // run.
            this.Output = new ContractDocumentRoleGetByIdBusinessTransactionOuput();
            // Input must be set before execution, or this throws. Id is a long and is never
            // checked here, so a missing row is whatever the repository returns for an unknown Id.
            this.Output.QueryResult = ContractDocumentRoleGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Charges the credit event named after this transaction, for example
        /// "FenlalioReceiver.Core.ContractDocumentRoleGetByIdEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to UniqueId, so the credit entry is never
            // recorded without a detail value.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
