/*
 * Fetches one task schedule by its numeric identifier and returns it as the transaction output. A
 * caller assigns Input with Id and the optional GetAuditFields flag. The ExecuteInternal override
 * then creates a new Output and sets QueryResult from TaskScheduleGenerated.Repository.GetById.
 * The CreditQueueManagement override reports a credit event named after the transaction. The
 * Generated and derived constructors each call SetEventInfo, so it runs twice on every concrete
 * instance.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    #region TaskScheduleGetByIdBusinessTransaction
    /// <summary>
    /// TaskScheduleGetById
    /// </summary>
    public abstract partial class TaskScheduleGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default constructor fixes the name "CommonLibrary.Taskscheduler.TaskScheduleGetById"
        /// and passes false as the billable flag.
        /// </summary>
        public TaskScheduleGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                    SessionInfo sessionInfo,
                    ProcessInfo processInfo)
            : base("CommonLibrary.Taskscheduler.TaskScheduleGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // This call runs only after the base constructor has stored the name and context
            // objects.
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
        public TaskScheduleGetByIdBusinessTransactionGenerated(string btName,
                                            ApplicationInfo applicationInfo,
                                            SessionInfo sessionInfo,
                                            ProcessInfo processInfo,
                                            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // This constructor lets a caller override the name and billable flag; the GetById
            // logic stays the same.
            this.SetEventInfo();
        }

        #region Auto Properties
        /// <summary>
        /// Business Transaction Input
        /// </summary>
        public TaskScheduleGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output
        /// </summary>
        public TaskScheduleGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion

        /// <summary>
        /// Input must be set first, because Input.Id is dereferenced with no null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Every run starts from a new Output, so the previous QueryResult is discarded.
            this.Output = new TaskScheduleGetByIdBusinessTransactionOuput();

            // Id is a non-nullable long, so an unset Input sends 0. QueryResult holds whatever
            // GetById returns for that value, and GetAuditFields is forwarded unchanged, including
            // null.
            this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Taskscheduler.TaskScheduleGenerated.Repository.GetById(
                this.Input.Id,  
                this.Input.GetAuditFields
            );
        }

        #region Credits Management

        /// <summary>
        /// The credit event is derived entirely from the transaction's own name and identifiers.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // For the default name, the event becomes
            // "CommonLibrary.Taskscheduler.TaskScheduleGetByIdEvent". The detail text is
            // CreditInfoDetail unless it is null, empty or whitespace, in which case UniqueId as a
            // string is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(), this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }
    #endregion  TaskScheduleGetByIdBusinessTransaction

    #region TaskScheduleGetByIdBusinessTransaction
    /// <summary>
    /// TaskScheduleGetById
    /// </summary>
    public partial class TaskScheduleGetByIdBusinessTransaction : TaskScheduleGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="applicationInfo">Application Context Information</param>
        /// <param name="sessionInfo">Session Context Information</param>
        /// <param name="processInfo">Process Info</param>
        public TaskScheduleGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                        : base(applicationInfo, sessionInfo, processInfo)
        {
            // This second SetEventInfo call comes after the one in the Generated constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Common Constructor
        /// </summary>
        /// <param name="parent">Parent Business Transaction</param>
        public TaskScheduleGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The new transaction shares the parent's ApplicationInfo, SessionInfo and
            // ProcessInfo, and it takes the default name and the non-billable flag. Passing null
            // throws before any base constructor runs.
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
        public TaskScheduleGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                                     : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The given name and billable flag reach the base unchanged, and SetEventInfo then
            // runs a second time.
            this.SetEventInfo();
        }
    }
    #endregion  TaskScheduleGetByIdBusinessTransaction

    #region TaskScheduleGetByIdBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class TaskScheduleGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }

        /// <summary>
        /// Id starts at 0 and GetAuditFields at null until a caller assigns them.
        /// </summary>
        public TaskScheduleGetByIdBusinessTransactionInputGenerated()
        {
        }
    }
    #endregion TaskScheduleGetByIdBusinessTransactionInput

    #region TaskScheduleGetByIdBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class TaskScheduleGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// QueryResult
        /// </summary>
        public TaskSchedule QueryResult { get; set; }
    }
    #endregion TaskScheduleGetByIdBusinessTransactionOuput

    #region TaskScheduleGetByIdBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class TaskScheduleGetByIdBusinessTransactionInput : TaskScheduleGetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion TaskScheduleGetByIdBusinessTransactionInput

    #region TaskScheduleGetByIdBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class TaskScheduleGetByIdBusinessTransactionOuput : TaskScheduleGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion TaskScheduleGetByIdBusinessTransactionOuput
}
