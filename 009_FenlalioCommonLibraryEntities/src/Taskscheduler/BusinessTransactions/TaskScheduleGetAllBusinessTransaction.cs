/*
 * Loads every task schedule through the repository and exposes the list as the transaction output.
 * The only input is the optional GetAuditFields flag, which must be on an assigned Input before
 * execution. The ExecuteInternal override replaces Output with a fresh instance and sets
 * QueryResult from TaskScheduleGenerated.Repository.GetAll. The CreditQueueManagement override
 * reports a credit event named after the transaction. SetEventInfo runs in both the Generated and
 * the derived constructors, so it is called twice on each concrete instance.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    #region TaskScheduleGetAllBusinessTransaction
    /// <summary>
    /// TaskScheduleGetAll
    /// </summary>
    public abstract partial class TaskScheduleGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default constructor fixes the name "CommonLibrary.Taskscheduler.TaskScheduleGetAll"
        /// and marks the transaction as not billable.
        /// </summary>
        public TaskScheduleGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                    SessionInfo sessionInfo,
                    ProcessInfo processInfo)
            : base("CommonLibrary.Taskscheduler.TaskScheduleGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // This call runs after the base has stored the name and context.
            this.SetEventInfo();
        }

        /// <summary>
        /// Custom Constructor
        /// </summary>
        /// <param name="btName">Business Transaction Name</param>
        /// <param name="applicationInfo">Application Context Information</param>
        /// <param name="sessionInfo">Session Context Information</param>
        /// <param name="processInfo">Process Info</param>
        /// <param name="isBillable">Is Billable?</param>
        public TaskScheduleGetAllBusinessTransactionGenerated(string btName,
                                            ApplicationInfo applicationInfo,
                                            SessionInfo sessionInfo,
                                            ProcessInfo processInfo,
                                            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This constructor accepts a caller-chosen name and billable flag while keeping the
            // same GetAll query.
            this.SetEventInfo();
        }

        #region Auto Properties
        /// <summary>
        /// Business Transaction Input
        /// </summary>
        public TaskScheduleGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output
        /// </summary>
        public TaskScheduleGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        /// <summary>
        /// Input must be assigned before execution, because Input.GetAuditFields is read without a
        /// null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is rebuilt on each run, so results from an earlier execution are dropped
            // rather than merged.
            this.Output = new TaskScheduleGetAllBusinessTransactionOuput();

            // The query has no filter, so QueryResult holds whatever GetAll returns for the
            // nullable audit flag, which is passed on as is.
            this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Taskscheduler.TaskScheduleGenerated.Repository.GetAll(
                this.Input.GetAuditFields
            );
        }

        #region Credits Management

        /// <summary>
        /// The event and detail values are taken from this transaction's own name, company, user
        /// and identifiers.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // For the default name, the event becomes
            // "CommonLibrary.Taskscheduler.TaskScheduleGetAllEvent". When CreditInfoDetail is
            // null, empty or whitespace, UniqueId converted to a string is sent as the detail
            // instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(), this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }
    #endregion  TaskScheduleGetAllBusinessTransaction

    #region TaskScheduleGetAllBusinessTransaction
    /// <summary>
    /// TaskScheduleGetAll
    /// </summary>
    public partial class TaskScheduleGetAllBusinessTransaction : TaskScheduleGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="applicationInfo">Application Context Information</param>
        /// <param name="sessionInfo">Session Context Information</param>
        /// <param name="processInfo">Process Info</param>
        public TaskScheduleGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                        : base(applicationInfo, sessionInfo, processInfo)
        {
            // This repeats the SetEventInfo call already made by the Generated constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Common Constructor
        /// </summary>
        /// <param name="parent">Parent Business Transaction</param>
        public TaskScheduleGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The parent's three context objects are reused as is, with the default name and the
            // non-billable flag. A null parent fails when its properties are read.
            this.SetEventInfo();
        }

        /// <summary>
        /// Custom Contructor
        /// </summary>
        /// <param name="btName">Business Transaction Name</param>
        /// <param name="applicationInfo">Application Context Information</param>
        /// <param name="sessionInfo">Session Context Information</param>
        /// <param name="processInfo">Process Info</param>
        /// <param name="isBillable">Is Billable?</param>
        public TaskScheduleGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                                     : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The custom name and billable flag pass to the base unchanged, and SetEventInfo then
            // runs again.
            this.SetEventInfo();
        }
    }
    #endregion  TaskScheduleGetAllBusinessTransaction

    #region TaskScheduleGetAllBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class TaskScheduleGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }

        /// <summary>
        /// Nothing is initialised here, so GetAuditFields starts as null.
        /// </summary>
        public TaskScheduleGetAllBusinessTransactionInputGenerated()
        {
        }
    }
    #endregion TaskScheduleGetAllBusinessTransactionInput

    #region TaskScheduleGetAllBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class TaskScheduleGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// QueryResult
        /// </summary>
        public CustomList<TaskSchedule> QueryResult { get; set; }
    }
    #endregion TaskScheduleGetAllBusinessTransactionOuput

    #region TaskScheduleGetAllBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class TaskScheduleGetAllBusinessTransactionInput : TaskScheduleGetAllBusinessTransactionInputGenerated
    {
    }
    #endregion TaskScheduleGetAllBusinessTransactionInput

    #region TaskScheduleGetAllBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class TaskScheduleGetAllBusinessTransactionOuput : TaskScheduleGetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion TaskScheduleGetAllBusinessTransactionOuput
}
