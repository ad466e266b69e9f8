/*
 * Fetches a single CacheInstance by its id through CacheInstanceGenerated.Repository.GetById and
 * stores it in Output.QueryResult. The caller sets Input with an Id and an optional GetAuditFields
 * flag, then runs the transaction; ExecuteInternal creates a fresh Output and passes both values
 * to the repository. Behaviour and data sit in the Generated classes, and their subclasses add
 * only constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    /// <summary>
    /// Input must be assigned before the run, because ExecuteInternal reads Id and GetAuditFields
    /// from it directly.
    /// </summary>
    public abstract class CacheInstanceGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransactionGenerated Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Configuration.CacheInstanceGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name "CommonLibrary.Configuration.CacheInstanceGetById" and a false
            // billable flag.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetByIdBusinessTransactionGenerated Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Accepts a custom name and billable flag and forwards them to BusinessTransaction.
            this.SetEventInfo();
        }

        /// <summary>
        /// Get or set CacheInstanceGetByIdBusinessTransactionInput
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Get or set CacheInstanceGetByIdBusinessTransactionOuput
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Gets a CacheInstance entity by its id
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced before the lookup, so if GetById throws, Output is a new object
            // with QueryResult null.
            this.Output = new CacheInstanceGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields go to the repository unchanged. An Input whose Id was never
            // set still asks for id 0, since 0 is the default value of a long.
            this.Output.QueryResult = CacheInstanceGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }
    }

    /// <summary>
    /// Concrete type for callers; its constructors repeat the SetEventInfo call that the base
    /// constructor already made.
    /// </summary>
    public class CacheInstanceGetByIdBusinessTransaction : CacheInstanceGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetByIdBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Borrows ApplicationInfo, SessionInfo and ProcessInfo from the parent transaction,
            // with the default name and not billable. A null parent throws when these properties
            // are read.
            this.SetEventInfo();
        }

        /// <summary>
        /// Overriden CacheInstanceGetByIdBusinessTransaction Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Id is a non-nullable long defaulting to 0, and GetAuditFields is a nullable flag defaulting
    /// to null.
    /// </summary>
    public class CacheInstanceGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransactionInput Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionInputGenerated()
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
    /// Concrete Input type that the Input property expects.
    /// </summary>
    public class CacheInstanceGetByIdBusinessTransactionInput : CacheInstanceGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransactionInput Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionInput() : base()
        {
        }
    }

    /// <summary>
    /// QueryResult is a single entity, not a list; it holds whatever GetById returns.
    /// </summary>
    public class CacheInstanceGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransactionOuput Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionOuputGenerated()
        {
        }

        /// <summary>
        /// Gets or sets QueryResult
        /// </summary>
        public CacheInstance QueryResult { get; set; }
    }

    /// <summary>
    /// Concrete Output type created on each run of ExecuteInternal.
    /// </summary>
    public class CacheInstanceGetByIdBusinessTransactionOuput : CacheInstanceGetByIdBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// Default CacheInstanceGetByIdBusinessTransactionOuput Constructor
        /// </summary>
        public CacheInstanceGetByIdBusinessTransactionOuput() : base()
        {
        }
    }

}
