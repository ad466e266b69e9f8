/*
 * Looks up one DeployedApplicationInfo by id through
 * DeployedApplicationInfoGenerated.Repository.GetById and puts it in Output.QueryResult. A caller
 * fills Input with the Id and an optional GetAuditFields flag, then runs the transaction.
 * ExecuteInternal replaces Output and hands both Input values to the repository unchanged. The
 * Generated classes hold the logic and data, and their subclasses contribute only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// Input must be set before execution, because ExecuteInternal reads Id and GetAuditFields from
    /// it with no null check.
    /// </summary>
    public abstract class DeployedApplicationInfoGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransactionGenerated Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.DeployedApplicationInfoGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Fixes the name to "CommonLibrary.Configuration.DeployedApplicationInfoGetById" with
            // billing off.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetByIdBusinessTransactionGenerated Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller or subclass choose the name and billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set DeployedApplicationInfoGetByIdBusinessTransactionInput
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set DeployedApplicationInfoGetByIdBusinessTransactionOuput
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets a DeployedApplicationInfo entity by its id
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the lookup, so a failing GetById leaves a new Output whose
            // QueryResult is null rather than a stale result.
            this.Output = new DeployedApplicationInfoGetByIdBusinessTransactionOuput();
            // Both values pass through unchanged. If Id was never set it is 0, the default for a
            // long, and GetById is still called with 0. What comes back for an id with no row is
            // decided by the repository.
            this.Output.QueryResult = DeployedApplicationInfoGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// Concrete type for callers; each of its constructors repeats the SetEventInfo call already
    /// made by the Generated base constructor.
    /// </summary>
    public class DeployedApplicationInfoGetByIdBusinessTransaction : DeployedApplicationInfoGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetByIdBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Inherits ApplicationInfo, SessionInfo and ProcessInfo from the parent transaction,
            // with the default name and not billable. A null parent throws when its properties are
            // read.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden DeployedApplicationInfoGetByIdBusinessTransaction Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes a custom name and billable flag down to the Generated base.
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Id defaults to 0 and GetAuditFields to null; both are sent to GetById exactly as set.
    /// </summary>
    public class DeployedApplicationInfoGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransactionInput Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets property Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Get or sets property GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Concrete Input type that the Input property is typed to.
    /// </summary>
    public class DeployedApplicationInfoGetByIdBusinessTransactionInput : DeployedApplicationInfoGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransactionInput Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// QueryResult holds a single DeployedApplicationInfo, not a list, as returned by GetById.
    /// </summary>
    public class DeployedApplicationInfoGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransactionOuput Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets QueryResult
        /// </summary>
        public DeployedApplicationInfo QueryResult { get; set; }
    }

    /// <summary>
    /// Concrete Output type that ExecuteInternal creates each time it runs.
    /// </summary>
    public class DeployedApplicationInfoGetByIdBusinessTransactionOuput : DeployedApplicationInfoGetByIdBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default DeployedApplicationInfoGetByIdBusinessTransactionOuput Constructor
        /// </summary>
        public DeployedApplicationInfoGetByIdBusinessTransactionOuput() : base()
        {
        }
    }

}
