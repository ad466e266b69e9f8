namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the get all Country business transaction 
    /// Allows to retrieve all entities from the database 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CountryGetAllBusinessTransaction
    /// </remarks>
    public abstract class CountryGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of CountryGetAllBusinessTransaction class.
        /// </summary>
        public CountryGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.CountryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The fixed name "FenlalioReceiver.Core.CountryGetAll" identifies this transaction in
            // audit and credit records. It is not billable by default.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetAllBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CountryGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Caller-supplied name and billing flag, used when credit should be tracked under a
            // different transaction name.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction CountryGetAllBusinessTransaction
        /// </summary>
        public CountryGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction CountryGetAllBusinessTransaction
        /// </summary>
        public CountryGetAllBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction CountryGetAllBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new output per run keeps results from earlier executions out of this one.
            this.Output = new CountryGetAllBusinessTransactionOuput();
            // Input must be non-null before execution. A null GetAuditFields is forwarded
            // unchanged to the repository.
            this.Output.QueryResult = CountryGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        /// <summary>
        /// The credit event is named by appending "Event", giving
        /// "FenlalioReceiver.Core.CountryGetAllEvent" for the default name.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Whitespace-only or missing CreditInfoDetail is replaced by UniqueId as the entry's
            // detail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
