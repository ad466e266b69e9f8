/*
 * Wraps repository calls for ExternalIntegrationSecurityHistory in business transactions, each
 * named in its base constructor and paired with its own Input and Output classes. The caller sets
 * Input before execution, and ExecuteInternal reads it and fills Output. The CUD transaction
 * gathers creates, updates and deleted ids into one EntityList so that a single Save handles all
 * three, then echoes the created and updated entities back. The two read transactions pass the id
 * and the GetAuditFields flag straight to the repository.
 */
namespace Fenlalio.CommonLibrary.Entities.Security.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Security;

    /// <summary>
    /// Saves creates, updates and deletes of ExternalIntegrationSecurityHistory through one
    /// repository Save call.
    /// </summary>
    public class CUDExternalIntegrationSecurityHistoryBusinessTransaction : BusinessTransaction
    {
        public CUDExternalIntegrationSecurityHistoryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Security.CUDExternalIntegrationSecurityHistory", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public CUDExternalIntegrationSecurityHistoryBusinessTransactionInput Input { get; set; }

        public CUDExternalIntegrationSecurityHistoryBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates and updates share one list, and deletes travel as RemovedIds on that list,
            // so one Save call covers all three. Null or empty input lists are skipped, but a null
            // Input throws here.
            EntityList<ExternalIntegrationSecurityHistory> entityList = new EntityList<ExternalIntegrationSecurityHistory>();
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                entityList.AddRange(this.Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                entityList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }
            // Output is built only after Save returns, so an exception from Save leaves Output
            // unset.
            ExternalIntegrationSecurityHistoryGenerated.Repository.Save(entityList);

            this.Output = new CUDExternalIntegrationSecurityHistoryBusinessTransactionOuput();
            // The output lists are new lists holding the same entity objects that were passed in.
            // A list stays null when its input was null or empty, and deleted ids are not reported
            // back.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new CustomList<ExternalIntegrationSecurityHistory>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<ExternalIntegrationSecurityHistory>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }
    }

    public class CUDExternalIntegrationSecurityHistoryBusinessTransactionInput
    {
        public CustomList<ExternalIntegrationSecurityHistory> EntitiesToCreate { get; set; }

        public CustomList<ExternalIntegrationSecurityHistory> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Ids only; they become the RemovedIds of the saved list.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDExternalIntegrationSecurityHistoryBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<ExternalIntegrationSecurityHistory> CreatedEntities { get; set; }

        public CustomList<ExternalIntegrationSecurityHistory> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// Reads one ExternalIntegrationSecurityHistory by Id.
    /// </summary>
    public class ExternalIntegrationSecurityHistoryGetByIdBusinessTransaction : BusinessTransaction
    {
        public ExternalIntegrationSecurityHistoryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput Input { get; set; }

        public ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Input must be set before execution, since its Id and flag are read directly.
            this.Output = new ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionOuput();
            // GetAuditFields is passed on as given, null included.
            this.Output.QueryResult = ExternalIntegrationSecurityHistoryGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
    }

    public class ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionInput
    {
        public long Id { get; set; }

        /// <summary>
        /// Nullable; null is forwarded to the repository unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class ExternalIntegrationSecurityHistoryGetByIdBusinessTransactionOuput : BusinessTransactionOutput
    {
        public ExternalIntegrationSecurityHistory QueryResult { get; set; }
    }

    /// <summary>
    /// Reads every ExternalIntegrationSecurityHistory.
    /// </summary>
    public class ExternalIntegrationSecurityHistoryGetAllBusinessTransaction : BusinessTransaction
    {
        public ExternalIntegrationSecurityHistoryGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Security.ExternalIntegrationSecurityHistoryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput Input { get; set; }

        public ExternalIntegrationSecurityHistoryGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new ExternalIntegrationSecurityHistoryGetAllBusinessTransactionOuput();
            // Same flag handling as GetById; the whole result is placed in Output.
            this.Output.QueryResult = ExternalIntegrationSecurityHistoryGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
    }

    public class ExternalIntegrationSecurityHistoryGetAllBusinessTransactionInput
    {
        public bool? GetAuditFields { get; set; }
    }

    public class ExternalIntegrationSecurityHistoryGetAllBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<ExternalIntegrationSecurityHistory> QueryResult { get; set; }
    }
}
