namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Generated class for the create / update and delete ContractDocumentRole business transaction 
    /// </summary>
    /// <remarks>
    /// Do not change this file.
    /// This class is generated from the concrete CUDContractDocumentRoleBusinessTransaction
    /// </remarks>
    public abstract class CUDContractDocumentRoleBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Initializes a new instance of CUDContractDocumentRoleBusinessTransactionGenerated class.
        /// </summary>
        public CUDContractDocumentRoleBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("FenlalioReceiver.Core.CUDContractDocumentRole", applicationInfo, sessionInfo, processInfo, false)
        {
            // Fixed name "FenlalioReceiver.Core.CUDContractDocumentRole" is used for auditing and
            // credit. The transaction is not billable by default.
            this.SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of CUDContractDocumentRoleBusinessTransactionGenerated class.
        /// </summary>
        /// <remarks>
        /// For Credit Queue Management, uses the btName parameter.
        /// </remarks>
        public CUDContractDocumentRoleBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets callers record the batch save under another name and billing flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets the input for the business transaction CUDContractDocumentRoleBusinessTransaction
        /// </summary>
        public CUDContractDocumentRoleBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets the output for the business transaction CUDContractDocumentRoleBusinessTransaction
        /// </summary>
        public CUDContractDocumentRoleBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Execution method for the business transaction CUDContractDocumentRoleBusinessTransaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates go into one entity list and deletions into its RemovedIds, so
            // the whole batch is handed to the repository in a single Save call.
            Fenlalio.CommonLibrary.Entities.EntityList<ContractDocumentRole> entityList = new Fenlalio.CommonLibrary.Entities.EntityList<ContractDocumentRole>();

            // A null or empty create list is skipped, so callers may leave any of the three lists
            // unset.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            // Updates are added after creates in the same list. The entities themselves must tell
            // the repository whether each one is new, because the list does not.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            // Deletions are given by Id only, so no entity needs to be loaded to remove it.
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // Save runs even when all three lists are null or empty, and it is the only repository
            // call in this method.
            ContractDocumentRoleGenerated.Repository.Save(entityList);

            // The output is created only after Save has returned, so if Save throws, Output is not
            // replaced by this run.
            this.Output = new CUDContractDocumentRoleBusinessTransactionOuput();
            
            // CreatedEntities stays null when nothing was created, not an empty list. Callers must
            // check for null.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole>();
                // The same entity objects that were passed to Save are returned, so any values
                // Save set on them appear in the output.
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate); 
            }
            // UpdatedEntities is likewise null when there were no updates. Deleted Ids are not
            // echoed back.
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRole>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate); 
            }
        }

        /// <summary>
        /// Charges "FenlalioReceiver.Core.CUDContractDocumentRoleEvent" once per batch, however
        /// many entities it holds.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // A blank CreditInfoDetail falls back to UniqueId.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
