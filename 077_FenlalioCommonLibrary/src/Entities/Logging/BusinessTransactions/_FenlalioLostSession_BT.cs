/*
 * Looks up lost-session and stored-procedure result-set log records as business transactions that
 * only read data. Each operation has an abstract base, a concrete subclass and a pair of Input and
 * Output classes, each layered as a generated base plus a concrete type. The abstract base fixes
 * the transaction name, carries Input and Output and overrides ExecuteInternal; callers construct
 * the concrete subclass. A caller builds the concrete transaction and assigns Input; after
 * execution it reads Output.QueryResult. ExecuteInternal fills QueryResult by calling the entity's
 * static Repository with the Input values. The StoredProcedureLog GetById region holds only its
 * output types.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    #region FenlalioLostSession.GetAll
    /// <summary>
    /// Base for the lost-session GetAll transaction. It is abstract, so callers create
    /// FenlalioLostSessionGetAllBusinessTransaction and must assign Input before execution.
    /// </summary>
    public abstract class FenlalioLostSessionGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name "CommonLibrary.Logging.FenlalioLostSessionGetAll" and
        /// always marks the run as not billable.
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.FenlalioLostSessionGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // The base BusinessTransaction constructor has already stored the name and context
            // objects by the time this body runs, so SetEventInfo works on an initialized
            // instance.
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a subclass supply its own transaction name and billable flag instead of the fixed
        /// name and false used by the other constructor; the concrete class exposes this through
        /// its five-argument constructor.
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties

        /// <summary>
        /// Business Transaction Input type.  This tpe defines the input requirements to complete the transaction
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output type.  This tpe defines the resulting object
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransactionOuput Output { get; set; }
        #endregion Properties

        /// <summary>
        /// Input must be assigned before this runs. It is dereferenced with no null check, so a
        /// null Input throws a NullReferenceException after Output has already been replaced by an
        /// empty instance.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Every run creates a new Output, so executing the same transaction twice replaces the
            // first result object instead of adding to it.
            this.Output = new FenlalioLostSessionGetAllBusinessTransactionOuput();

            // GetAuditFields is passed through unchanged, null included, and the returned
            // CustomList is assigned without copying or checking.
            this.Output.QueryResult = FenlalioLostSessionGenerated.Repository.GetAll(
                    this.Input.GetAuditFields
                );
        }
    }

    /// <summary>
    /// Callers instantiate this class. It adds only constructors that route to the generated base,
    /// so all query behaviour lives in the base ExecuteInternal.
    /// </summary>
    public class FenlalioLostSessionGetAllBusinessTransaction : FenlalioLostSessionGetAllBusinessTransactionGenerated
    {
        public FenlalioLostSessionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs as a child of another transaction by copying the parent's ApplicationInfo,
        /// SessionInfo and ProcessInfo. It goes through the three-argument base constructor, so the
        /// child gets the default GetAll name and is not billable, whatever the parent's settings
        /// are.
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Use this overload when the transaction must be recorded under a different name or as
        /// billable; both values go straight to BusinessTransaction.
        /// </summary>
        public FenlalioLostSessionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// GetAuditFields is the only parameter for GetAll, so the query takes no filter or paging
    /// values.
    /// </summary>
    public class FenlalioLostSessionGetAllBusinessTransactionInputGenerated
    {
        public FenlalioLostSessionGetAllBusinessTransactionInputGenerated()
        {
        }

        #region Getting AuditInfo Parameters

        /// <summary>
        /// Because the property is nullable, leaving it unset passes null to the repository rather
        /// than false; the repository decides what null means.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        #endregion Getting AuditInfo Parameters
    }

    public class FenlalioLostSessionGetAllBusinessTransactionInput : FenlalioLostSessionGetAllBusinessTransactionInputGenerated
    {
        public FenlalioLostSessionGetAllBusinessTransactionInput()
        {
        }
    }

    /// <summary>
    /// QueryResult stays null until ExecuteInternal assigns it, so reading it before execution
    /// gives null.
    /// </summary>
    public class FenlalioLostSessionGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<FenlalioLostSession> QueryResult { get; set; }
    }

    public class FenlalioLostSessionGetAllBusinessTransactionOuput : FenlalioLostSessionGetAllBusinessTransactionOuputGenerated
    {
        public FenlalioLostSessionGetAllBusinessTransactionOuput() { }
    }
    #endregion FenlalioLostSession.GetAll


    #region FenlalioLostSession.GetById
    /// <summary>
    /// Built like the GetAll base, but it fetches one record by key and has its own fixed GetById
    /// transaction name.
    /// </summary>
    public abstract class FenlalioLostSessionGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public FenlalioLostSessionGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.FenlalioLostSessionGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public FenlalioLostSessionGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties

        /// <summary>
        /// Business Transaction Input type.  This tpe defines the input requirements to complete the transaction
        /// </summary>
        public FenlalioLostSessionGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output type.  This tpe defines the resulting object
        /// </summary>
        public FenlalioLostSessionGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion Properties

        /// <summary>
        /// As with GetAll, Input must be set before execution, and Output is rebuilt on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new FenlalioLostSessionGetByIdBusinessTransactionOuput();

            // Id and GetAuditFields are passed in that order. Id is not validated here, so an
            // unset Id reaches the repository as 0.
            this.Output.QueryResult = FenlalioLostSessionGenerated.Repository.GetById(
                    this.Input.Id,
                    this.Input.GetAuditFields
                );
        }
    }

    public class FenlalioLostSessionGetByIdBusinessTransaction : FenlalioLostSessionGetByIdBusinessTransactionGenerated
    {
        public FenlalioLostSessionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// This child-transaction constructor takes on the parent's application, session and
        /// process context, but it always uses the default GetById name and a false billable flag.
        /// </summary>
        public FenlalioLostSessionGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public FenlalioLostSessionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class FenlalioLostSessionGetByIdBusinessTransactionInputGenerated
    {
        public FenlalioLostSessionGetByIdBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Key of the lost-session record to fetch; as an Int64 it defaults to 0 when the caller
        /// never sets it.
        /// </summary>
        public Int64 Id { get; set; }

        #region Getting AuditInfo Parameters

        public bool? GetAuditFields { get; set; }

        #endregion Getting AuditInfo Parameters
    }

    public class FenlalioLostSessionGetByIdBusinessTransactionInput : FenlalioLostSessionGetByIdBusinessTransactionInputGenerated
    {
        public FenlalioLostSessionGetByIdBusinessTransactionInput()
        {
        }
    }

    /// <summary>
    /// QueryResult holds a single FenlalioLostSession rather than a list. It stays null until
    /// execution and then holds whatever GetById returned.
    /// </summary>
    public class FenlalioLostSessionGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioLostSession QueryResult { get; set; }
    }

    public class FenlalioLostSessionGetByIdBusinessTransactionOuput : FenlalioLostSessionGetByIdBusinessTransactionOuputGenerated
    {
        public FenlalioLostSessionGetByIdBusinessTransactionOuput() { }
    }
    #endregion FenlalioLostSession.GetById


    #region StoredProcedureLog.GetById
    /// <summary>
    /// Output types for a StoredProcedureLog lookup by Id, layered as a generated base plus
    /// concrete subclass like the other outputs; QueryResult carries one StoredProcedureLog.
    /// </summary>
    public class StoredProcedureLogGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public StoredProcedureLog QueryResult { get; set; }
    }

    public class StoredProcedureLogGetByIdBusinessTransactionOuput : StoredProcedureLogGetByIdBusinessTransactionOuputGenerated
    {
        public StoredProcedureLogGetByIdBusinessTransactionOuput() { }
    }
    #endregion StoredProcedureLog.GetById


    #region StoredProcedureResultSetLog.GetAll
    /// <summary>
    /// Same flow as the lost-session GetAll, except that it reads from
    /// StoredProcedureResultSetLogGenerated.Repository and has its own default transaction name.
    /// </summary>
    public abstract class StoredProcedureResultSetLogGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public StoredProcedureResultSetLogGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.StoredProcedureResultSetLogGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public StoredProcedureResultSetLogGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties

        /// <summary>
        /// Business Transaction Input type.  This tpe defines the input requirements to complete the transaction
        /// </summary>
        public StoredProcedureResultSetLogGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output type.  This tpe defines the resulting object
        /// </summary>
        public StoredProcedureResultSetLogGetAllBusinessTransactionOuput Output { get; set; }
        #endregion Properties

        /// <summary>
        /// Replaces Output, then fills QueryResult from the result-set log repository. A missing
        /// Input throws before the query runs.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new StoredProcedureResultSetLogGetAllBusinessTransactionOuput();

            this.Output.QueryResult = StoredProcedureResultSetLogGenerated.Repository.GetAll(
                    this.Input.GetAuditFields
                );
        }
    }

    public class StoredProcedureResultSetLogGetAllBusinessTransaction : StoredProcedureResultSetLogGetAllBusinessTransactionGenerated
    {
        public StoredProcedureResultSetLogGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies only the parent's three context objects, not its name or billable flag. The child
        /// is therefore recorded under the default result-set GetAll name as non-billable.
        /// </summary>
        public StoredProcedureResultSetLogGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public StoredProcedureResultSetLogGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class StoredProcedureResultSetLogGetAllBusinessTransactionInputGenerated
    {
        public StoredProcedureResultSetLogGetAllBusinessTransactionInputGenerated()
        {
        }

        #region Getting AuditInfo Parameters

        /// <summary>
        /// The only argument passed to the repository's GetAll, handed over unchanged, null
        /// included.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        #endregion Getting AuditInfo Parameters
    }

    public class StoredProcedureResultSetLogGetAllBusinessTransactionInput : StoredProcedureResultSetLogGetAllBusinessTransactionInputGenerated
    {
        public StoredProcedureResultSetLogGetAllBusinessTransactionInput()
        {
        }
    }

    public class StoredProcedureResultSetLogGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// List of result-set log records from the repository; null until execution assigns it.
        /// </summary>
        public CustomList<StoredProcedureResultSetLog> QueryResult { get; set; }
    }

    public class StoredProcedureResultSetLogGetAllBusinessTransactionOuput : StoredProcedureResultSetLogGetAllBusinessTransactionOuputGenerated
    {
        public StoredProcedureResultSetLogGetAllBusinessTransactionOuput() { }
    }
    #endregion StoredProcedureResultSetLog.GetAll


    #region StoredProcedureResultSetLog.GetById
    /// <summary>
    /// Looks up a single stored-procedure result-set log by Id, built like the lost-session GetById
    /// transaction.
    /// </summary>
    public abstract class StoredProcedureResultSetLogGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        public StoredProcedureResultSetLogGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Logging.StoredProcedureResultSetLogGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public StoredProcedureResultSetLogGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        #region Properties

        /// <summary>
        /// Business Transaction Input type.  This tpe defines the input requirements to complete the transaction
        /// </summary>
        public StoredProcedureResultSetLogGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output type.  This tpe defines the resulting object
        /// </summary>
        public StoredProcedureResultSetLogGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion Properties

        protected override void ExecuteInternal()
        {
            this.Output = new StoredProcedureResultSetLogGetByIdBusinessTransactionOuput();

            // Id is passed without range checks, so 0 or a negative value reaches the repository
            // unchanged.
            this.Output.QueryResult = StoredProcedureResultSetLogGenerated.Repository.GetById(
                    this.Input.Id,
                    this.Input.GetAuditFields
                );
        }
    }

    public class StoredProcedureResultSetLogGetByIdBusinessTransaction : StoredProcedureResultSetLogGetByIdBusinessTransactionGenerated
    {
        public StoredProcedureResultSetLogGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's context the same way as the other child constructors; the parent's
        /// name and billable flag are not taken over.
        /// </summary>
        public StoredProcedureResultSetLogGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public StoredProcedureResultSetLogGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    public class StoredProcedureResultSetLogGetByIdBusinessTransactionInputGenerated
    {
        public StoredProcedureResultSetLogGetByIdBusinessTransactionInputGenerated()
        {
        }

        /// <summary>
        /// Key of the result-set log record to fetch; 0 when unset.
        /// </summary>
        public Int64 Id { get; set; }

        #region Getting AuditInfo Parameters

        public bool? GetAuditFields { get; set; }

        #endregion Getting AuditInfo Parameters
    }

    public class StoredProcedureResultSetLogGetByIdBusinessTransactionInput : StoredProcedureResultSetLogGetByIdBusinessTransactionInputGenerated
    {
        public StoredProcedureResultSetLogGetByIdBusinessTransactionInput()
        {
        }
    }

    public class StoredProcedureResultSetLogGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public StoredProcedureResultSetLog QueryResult { get; set; }
    }

    /// <summary>
    /// Concrete output held by this transaction's Output property. It adds only a parameterless
    /// constructor, so all data lives in QueryResult on the generated base.
    /// </summary>
    public class StoredProcedureResultSetLogGetByIdBusinessTransactionOuput : StoredProcedureResultSetLogGetByIdBusinessTransactionOuputGenerated
    {
        public StoredProcedureResultSetLogGetByIdBusinessTransactionOuput() { }
    }
    #endregion StoredProcedureResultSetLog.GetById
}
