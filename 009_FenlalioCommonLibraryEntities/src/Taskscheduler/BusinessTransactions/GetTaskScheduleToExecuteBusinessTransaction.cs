/*
 * Runs a repository query for the task schedules to execute at a given date and exposes the
 * resulting list. A caller assigns Input, with CurrentDate and the optional GetAuditFields flag,
 * before execution. The ExecuteInternal override then builds a new Output and fills QueryResult
 * straight from TaskScheduleGenerated.Repository. The CreditQueueManagement override reports a
 * credit event built from the transaction name. Each constructor level calls SetEventInfo, so on
 * the concrete class it runs once in the Generated constructor and again in the derived one.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    #region GetTaskScheduleToExecuteBusinessTransaction
    /// <summary>
    /// GetTaskScheduleToExecute
    /// </summary>
    public abstract partial class GetTaskScheduleToExecuteBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// This constructor fixes the transaction name to
        /// "CommonLibrary.Taskscheduler.GetTaskScheduleToExecute" and passes false for the billable
        /// flag.
        /// </summary>
        public GetTaskScheduleToExecuteBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                    SessionInfo sessionInfo,
                    ProcessInfo processInfo)
            : base("CommonLibrary.Taskscheduler.GetTaskScheduleToExecute", applicationInfo, sessionInfo, processInfo, false)
        {
            // This call runs only after the base constructor has stored the name and the three
            // context objects.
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
        public GetTaskScheduleToExecuteBusinessTransactionGenerated(string btName,
                                            ApplicationInfo applicationInfo,
                                            SessionInfo sessionInfo,
                                            ProcessInfo processInfo,
                                            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Unlike the default constructor, this one lets a caller pick another name and
            // billable flag while keeping the same query logic.
            this.SetEventInfo();
        }

        #region Auto Properties
        /// <summary>
        /// Business Transaction Input
        /// </summary>
        public GetTaskScheduleToExecuteBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business Transaction Output
        /// </summary>
        public GetTaskScheduleToExecuteBusinessTransactionOuput Output { get; set; }
        #endregion

        /// <summary>
        /// Input must be assigned first, because this method reads Input.CurrentDate without a null
        /// check and would throw a NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new Output is created on every run, so a second execution replaces the earlier
            // result instead of adding to it.
            this.Output = new GetTaskScheduleToExecuteBusinessTransactionOuput();

            // CurrentDate is a non-nullable DateTime, so if it is never set the query receives
            // DateTime.MinValue. GetAuditFields is passed through unchanged, including null.
            this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.Taskscheduler.TaskScheduleGenerated.Repository.GetTaskScheduleToExecute(
                this.Input.CurrentDate,  
                this.Input.GetAuditFields
            );
        }

        #region Credits Management

        /// <summary>
        /// The credit event name and the detail text come only from members of this instance.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // For the default name, the event reported is
            // "CommonLibrary.Taskscheduler.GetTaskScheduleToExecuteEvent". The detail falls back
            // to UniqueId as text when CreditInfoDetail is null, empty or whitespace only.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(), this.GetUserCode(),
                                                          this.Name + "Event",
                                                          this.Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }
    #endregion  GetTaskScheduleToExecuteBusinessTransaction

    #region GetTaskScheduleToExecuteBusinessTransaction
    /// <summary>
    /// GetTaskScheduleToExecute
    /// </summary>
    public partial class GetTaskScheduleToExecuteBusinessTransaction : GetTaskScheduleToExecuteBusinessTransactionGenerated
    {
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="applicationInfo">Application Context Information</param>
        /// <param name="sessionInfo">Session Context Information</param>
        /// <param name="processInfo">Process Info</param>
        public GetTaskScheduleToExecuteBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                        : base(applicationInfo, sessionInfo, processInfo)
        {
            // This second SetEventInfo call follows the one already made in the Generated
            // constructor.
            this.SetEventInfo();
        }

        /// <summary>
        /// Common Constructor
        /// </summary>
        /// <param name="parent">Parent Business Transaction</param>
        public GetTaskScheduleToExecuteBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The child copies the parent's ApplicationInfo, SessionInfo and ProcessInfo, so both
            // share one context, and it takes the default name and the non-billable flag. A null
            // parent throws before the base constructor runs.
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
        public GetTaskScheduleToExecuteBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                                     : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name and billable flag go straight to the base; SetEventInfo then runs a second
            // time, as it does in the other constructors.
            this.SetEventInfo();
        }
    }
    #endregion  GetTaskScheduleToExecuteBusinessTransaction

    #region GetTaskScheduleToExecuteBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class GetTaskScheduleToExecuteBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Current Date
        /// </summary>
        public DateTime CurrentDate { get; set; }

        /// <summary>
        /// GetAuditFields
        /// </summary>
        public bool? GetAuditFields { get; set; }

        /// <summary>
        /// CurrentDate is left at its default of DateTime.MinValue and GetAuditFields at null.
        /// </summary>
        public GetTaskScheduleToExecuteBusinessTransactionInputGenerated()
        {
        }
    }
    #endregion GetTaskScheduleToExecuteBusinessTransactionInput

    #region GetTaskScheduleToExecuteBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class GetTaskScheduleToExecuteBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// QueryResult
        /// </summary>
        public CustomList<TaskSchedule> QueryResult { get; set; }
    }
    #endregion GetTaskScheduleToExecuteBusinessTransactionOuput

    #region GetTaskScheduleToExecuteBusinessTransactionInput

    /// <summary>
    /// Business Transaction Input
    /// </summary>
    public class GetTaskScheduleToExecuteBusinessTransactionInput : GetTaskScheduleToExecuteBusinessTransactionInputGenerated
    {
    }
    #endregion GetTaskScheduleToExecuteBusinessTransactionInput

    #region GetTaskScheduleToExecuteBusinessTransactionOuput

    /// <summary>
    /// Business Transaction Output
    /// </summary>
    public class GetTaskScheduleToExecuteBusinessTransactionOuput : GetTaskScheduleToExecuteBusinessTransactionOuputGenerated
    {
    }
    #endregion GetTaskScheduleToExecuteBusinessTransactionOuput
}
