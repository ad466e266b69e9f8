/*
 * Loads all DeployedApplicationInfo entities through
 * DeployedApplicationInfoGenerated.Repository.GetAll and returns them in Output.QueryResult. The
 * caller assigns a DeployedApplicationInfoGetAllBusinessTransactionInput to Input and runs the
 * transaction. ExecuteInternal replaces Output and passes GetAuditFields through to the repository
 * unchanged. The Generated classes hold the logic and data, and the classes deriving from them add
 * only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// ExecuteInternal reads Input.GetAuditFields, so Input has to be assigned before the
    /// transaction runs.
    /// </summary>
    public abstract class DeployedApplicationInfoGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransactionGenerated Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.DeployedApplicationInfoGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Sets the name "CommonLibrary.Configuration.DeployedApplicationInfoGetAll" and marks
            // the transaction not billable.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetAllBusinessTransactionGenerated Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Accepts a caller's own name and billable flag and passes them through unchanged.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set DeployedApplicationInfoGetAllBusinessTransactionInput
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set DeployedApplicationInfoGetAllBusinessTransactionOuput
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets all DeployedApplicationInfo entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new Output is assigned first. If GetAll then throws, Output holds a new object
            // with QueryResult null instead of an earlier run's list.
            this.Output = new DeployedApplicationInfoGetAllBusinessTransactionOuput();
            // The nullable GetAuditFields flag is forwarded without defaulting, so a null reaches
            // GetAll as null; what null means is decided in the repository.
            this.Output.QueryResult = DeployedApplicationInfoGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// The type callers construct. Each of its constructors calls SetEventInfo once more after the
    /// Generated base has already called it.
    /// </summary>
    public class DeployedApplicationInfoGetAllBusinessTransaction : DeployedApplicationInfoGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetAllBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Makes a child transaction sharing the parent's ApplicationInfo, SessionInfo and
            // ProcessInfo, with the default name and a false billable flag. A null parent throws
            // before the base constructor runs.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetAllBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Forwards a custom name and billable flag to the Generated base.
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// GetAuditFields is null unless a caller sets it, and it is passed on as it stands.
    /// </summary>
    public class DeployedApplicationInfoGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransactionInput Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Get or sets property GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Concrete Input type with nothing added.
    /// </summary>
    public class DeployedApplicationInfoGetAllBusinessTransactionInput : DeployedApplicationInfoGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransactionInput Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// QueryResult carries the list returned by GetAll.
    /// </summary>
    public class DeployedApplicationInfoGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransactionOuput Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets QueryResult
        /// </summary>
        public CustomList<DeployedApplicationInfo> QueryResult { get; set; }
    }

    /// <summary>
    /// Concrete Output type that ExecuteInternal instantiates.
    /// </summary>
    public class DeployedApplicationInfoGetAllBusinessTransactionOuput : DeployedApplicationInfoGetAllBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetAllBusinessTransactionOuput Constructor
        /// </summary>
        public DeployedApplicationInfoGetAllBusinessTransactionOuput() : base()
        {
        }
    }

}
