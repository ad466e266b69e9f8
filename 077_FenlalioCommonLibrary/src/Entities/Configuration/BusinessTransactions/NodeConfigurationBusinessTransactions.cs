/*
 * Wraps three configuration reads as business transactions, each built from application, session
 * and process info and named by the string passed to its base constructor. In every one,
 * ExecuteInternal creates a fresh Output and fills its QueryResult from a static Repository call
 * on NodeConfiguration or DeployedApplicationInfo. Each transaction pairs with its own Input and
 * Output class. Only the node lookup reads its Input, so that Input must be set before the
 * transaction runs.
 */
namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities.Configuration;

    /// <summary>
    /// Reads one NodeConfiguration by its node unique id.
    /// </summary>
    public class GetByUniqueIdBusinessTransaction : BusinessTransaction
    {
        public GetByUniqueIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.GetByUniqueId", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public GetByUniqueIdBusinessTransactionInput Input { get; set; }

        public GetByUniqueIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced on each execution, so a result taken before a rerun is not
            // updated in place.
            this.Output = new GetByUniqueIdBusinessTransactionOuput();
            // Input must be assigned first; a null Input throws NullReferenceException here.
            // GetAuditFields is passed on as is, including null.
            this.Output.QueryResult = NodeConfiguration.Repository.GetByUniqueId(this.Input.NodeUniqueId, this.Input.GetAuditFields);
        }
    }

    public class GetByUniqueIdBusinessTransactionInput
    {
        public string NodeUniqueId { get; set; }

        /// <summary>
        /// Nullable, so leaving it unset passes null to the repository rather than false.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    public class GetByUniqueIdBusinessTransactionOuput : BusinessTransactionOutput
    {
        public NodeConfiguration QueryResult { get; set; }
    }

    /// <summary>
    /// Reads the unique ids of every configured node.
    /// </summary>
    public class GetAllUniqueIdsBusinessTransaction : BusinessTransaction
    {
        public GetAllUniqueIdsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.GetAllUniqueIds", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public GetAllUniqueIdsBusinessTransactionInput Input { get; set; }

        public GetAllUniqueIdsBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new GetAllUniqueIdsBusinessTransactionOuput();
            // The repository call takes no arguments, so the empty Input class is never read.
            this.Output.QueryResult = NodeConfiguration.Repository.GetAllUniqueIds();
        }
    }

    /// <summary>
    /// Has no members; it keeps the Input and Output pairing uniform across the transactions.
    /// </summary>
    public class GetAllUniqueIdsBusinessTransactionInput
    {
    }

    public class GetAllUniqueIdsBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<GetAllUniqueIdsQueryResultSet> QueryResult { get; set; }
    }

    /// <summary>
    /// Reads the deployed application information.
    /// </summary>
    public class GetDeployedApplicationInfoBusinessTransaction : BusinessTransaction
    {
        public GetDeployedApplicationInfoBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.GetDeployedApplicationInfo", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public GetDeployedApplicationInfoBusinessTransactionInput Input { get; set; }

        public GetDeployedApplicationInfoBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new GetDeployedApplicationInfoBusinessTransactionOuput();
            // Like the unique-id read, this ignores Input, and its result replaces any earlier
            // Output.
            this.Output.QueryResult = DeployedApplicationInfo.Repository.GetDeployedApplicationInfo();
        }
    }

    public class GetDeployedApplicationInfoBusinessTransactionInput
    {
    }

    public class GetDeployedApplicationInfoBusinessTransactionOuput : BusinessTransactionOutput
    {
        public CustomList<GetDeployedApplicationInfoQueryResultSet> QueryResult { get; set; }
    }
}
