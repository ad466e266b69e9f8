namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the get entity by id Country business transaction 
    /// Retrieves entity from the database using the unique ID 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CountryGetByIdBusinessTransaction
    /// </remarks>
    public abstract class CountryGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of CountryGetByIdBusinessTransaction class.
        /// </summary>
        public CountryGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.CountryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Default name "FenlalioReceiver.Core.CountryGetById". The transaction is not billable
            // unless the overload with a billing flag is used.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CountryGetByIdBusinessTransaction class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CountryGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Allows credit to be recorded under a caller-chosen name and billing flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction CountryGetByIdBusinessTransaction
        /// </summary>
        public CountryGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction CountryGetByIdBusinessTransaction
        /// </summary>
        public CountryGetByIdBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction CountryGetByIdBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The output is rebuilt on each execution.
            this.Output = new CountryGetByIdBusinessTransactionOuput();
            // Needs Input set first, or this throws. The Id is not validated here, and the
            // repository's result for an unknown Id is returned as is.
            this.Output.QueryResult = CountryGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        /// <summary>
        /// Charges "FenlalioReceiver.Core.CountryGetByIdEvent" for the default name.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // UniqueId stands in when CreditInfoDetail is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
