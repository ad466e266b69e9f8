namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the create / update and delete Country business transaction 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDCountryBusinessTransaction
    /// </remarks>
    public abstract class CUDCountryBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of CUDCountryBusinessTransactionGenerated class.
        /// </summary>
        public CUDCountryBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.CUDCountry", applicationInfo, sessionInfo, processInfo, false)
        {
            // Fixed name "FenlalioReceiver.Core.CUDCountry". It is not billable by default.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDCountryBusinessTransactionGenerated class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CUDCountryBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Caller-chosen name and billing flag for credit tracking.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction CUDCountryBusinessTransaction
        /// </summary>
        public CUDCountryBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction CUDCountryBusinessTransaction
        /// </summary>
        public CUDCountryBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction CUDCountryBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates, updates and deletions are combined so that one Save call applies the whole
            // batch.
            Fenlalio.CommonLibrary.Entities.EntityList<Country> entityList = new Fenlalio.CommonLibrary.Entities.EntityList<Country>();

            // A null or empty list is skipped, and each of the three lists is optional.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // Updates share the list with creates. Each entity's own state must distinguish
                // insert from update.
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletions are passed as Ids through RemovedIds.
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // Save is called even for an empty batch.
            CountryGenerated.Repository.Save(entityList);

            // The output is built only after Save succeeds. If Save throws, the output is not set.
            this.Output = new CUDCountryBusinessTransactionOuput();
            
            // CreatedEntities remains null when there were no creates.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Country>();
                // Returns the same entity instances that were saved, so values assigned during
                // Save are visible to the caller.
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate); 
            }
            // UpdatedEntities remains null without updates. Deleted Ids are not reported back.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<Country>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate); 
            }
        }

        /// <summary>
        /// One credit event, "FenlalioReceiver.Core.CUDCountryEvent", is recorded per batch.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // UniqueId replaces a blank CreditInfoDetail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
