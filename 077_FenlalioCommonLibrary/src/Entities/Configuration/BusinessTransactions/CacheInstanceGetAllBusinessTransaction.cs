/*
 * Loads every CacheInstance through CacheInstanceGenerated.Repository.GetAll and exposes the
 * result as Output.QueryResult. A caller assigns a CacheInstanceGetAllBusinessTransactionInput to
 * Input and runs the transaction; ExecuteInternal then replaces Output and forwards the
 * GetAuditFields flag to the repository unchanged. The Generated classes carry the logic and data,
 * and their subclasses add only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// Input must be set before the run, because ExecuteInternal dereferences it to read
    /// GetAuditFields.
    /// </summary>
    public abstract class CacheInstanceGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransactionGenerated Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstanceGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Fixes the name to "CommonLibrary.Configuration.CacheInstanceGetAll" and marks the
            // transaction not billable.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetAllBusinessTransactionGenerated Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Lets a caller supply its own name and billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set CacheInstanceGetAllBusinessTransactionInput
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set CacheInstanceGetAllBusinessTransactionOuput
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets all CacheInstance entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced before the query runs. If GetAll throws, Output is already a new
            // object whose QueryResult is still null, rather than the result of a previous run.
            this.Output = new CacheInstanceGetAllBusinessTransactionOuput();
            // GetAuditFields is nullable and passed through as is, so null, true and false each
            // reach GetAll; how each case is handled is up to the repository.
            this.Output.QueryResult = CacheInstanceGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// Concrete type for callers; each of its constructors calls SetEventInfo after the base
    /// constructor has already called it.
    /// </summary>
    public class CacheInstanceGetAllBusinessTransaction : CacheInstanceGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetAllBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Runs under the parent's application, session and process info, with the default name
            // and not billable; a null parent throws here.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetAllBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// GetAuditFields is null until a caller sets it, and that null is forwarded to the repository.
    /// </summary>
    public class CacheInstanceGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransactionInput Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Get or sets property GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Concrete Input type with no members of its own.
    /// </summary>
    public class CacheInstanceGetAllBusinessTransactionInput : CacheInstanceGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransactionInput Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// Holds the list returned by GetAll in QueryResult.
    /// </summary>
    public class CacheInstanceGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransactionOuput Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets QueryResult
        /// </summary>
        public CustomList<CacheInstance> QueryResult { get; set; }
    }

    /// <summary>
    /// Concrete Output type created by ExecuteInternal.
    /// </summary>
    public class CacheInstanceGetAllBusinessTransactionOuput : CacheInstanceGetAllBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetAllBusinessTransactionOuput Constructor
        /// </summary>
        public CacheInstanceGetAllBusinessTransactionOuput() : base()
        {
        }
    }

}
