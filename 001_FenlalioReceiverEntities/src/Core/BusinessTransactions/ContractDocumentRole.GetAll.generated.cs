namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the get all ContractDocumentRole business transaction 
    /// Allows to retrieve all entities from the database 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete ContractDocumentRoleGetAllBusinessTransaction
    /// </remarks>
    public abstract class ContractDocumentRoleGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetAllBusinessTransaction class.
        /// </summary>
        public ContractDocumentRoleGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.ContractDocumentRoleGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The transaction name passed to the base constructor is also the name the credit
            // event is built from, and this transaction is always marked not billable.
            // SetEventInfo runs after the base constructor has stored the name and context.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of ContractDocumentRoleGetAllBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public ContractDocumentRoleGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Callers choose both the name and the billing flag, so the credit event is recorded
            // under btName rather than the default ContractDocumentRoleGetAll name.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction ContractDocumentRoleGetAllBusinessTransaction
        /// </summary>
        public ContractDocumentRoleGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction ContractDocumentRoleGetAllBusinessTransaction
        /// </summary>
        public ContractDocumentRoleGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction ContractDocumentRoleGetAllBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A fresh output is created on every run, so a re-executed transaction never returns a
            // list left over from a previous run.
            this.Output = new ContractDocumentRoleGetAllBusinessTransactionOuput();
            // Input must be set before execution; if it is null, this line throws a
            // NullReferenceException. GetAuditFields is passed on as given, including null, and
            // the repository decides what null means.
            this.Output.QueryResult = ContractDocumentRoleGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// Records usage against the company's credit allowance. The event name is the transaction
        /// name plus "Event", so "FenlalioReceiver.Core.ContractDocumentRoleGetAll" becomes
        /// "FenlalioReceiver.Core.ContractDocumentRoleGetAllEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or only whitespace, the transaction's UniqueId
            // is used as the detail, so each credit entry still carries an identifier.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
