/*
 * Looks up, as a business transaction, the TaskSchedule that holds the last execution date for a
 * named task. ExecuteInternal reads TaskName and GetAuditFields from Input, calls the repository
 * query, and stores the single entity it returns in Output.QueryResult. The concrete subclass adds
 * only constructors, one of them copying a parent transaction's context.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    public abstract class GetLastExecutionDateByTaskNameBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name CommonLibrary.Taskscheduler.GetLastExecutionDateByTaskName, with
        /// billing off.
        /// </summary>
        public GetLastExecutionDateByTaskNameBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                SessionInfo sessionInfo,
                                                                ProcessInfo processInfo)
            : base("CommonLibrary.Taskscheduler.GetLastExecutionDateByTaskName", applicationInfo, sessionInfo, processInfo, false)
        {
                SetEventInfo();
        }
        
        public GetLastExecutionDateByTaskNameBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                SessionInfo sessionInfo,
                                                                ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
                SetEventInfo();
        }

        public GetLastExecutionDateByTaskNameBusinessTransactionInput Input { get; set; }

        public GetLastExecutionDateByTaskNameBusinessTransactionOuput Output { get; set; }

        #region Implementation

        protected override void ExecuteInternal()
        {
            Output = new GetLastExecutionDateByTaskNameBusinessTransactionOuput();
            // A null Input throws here, after Output has already been replaced with an empty
            // instance. A GetAuditFields of true selects the audit-field procedure, while false or
            // null selects the WithoutAuditFields one. Caches are not bypassed.
            Output.QueryResult = TaskScheduleGenerated.Repository.GetLastExecutionDateByTaskName(Input.TaskName,Input.GetAuditFields);
        }
        
        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail, or the text of UniqueId when that is blank.
            // The event name is Name plus the suffix Event.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
                                                          Name + "Event", Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class GetLastExecutionDateByTaskNameBusinessTransaction : GetLastExecutionDateByTaskNameBusinessTransactionGenerated
    {
        public GetLastExecutionDateByTaskNameBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process info from the parent, so the name is the
        /// default and billing is off.
        /// </summary>
        public GetLastExecutionDateByTaskNameBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
                SetEventInfo();
        }

        public GetLastExecutionDateByTaskNameBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
                SetEventInfo();
        }
        // Room to extend class
    }
}
