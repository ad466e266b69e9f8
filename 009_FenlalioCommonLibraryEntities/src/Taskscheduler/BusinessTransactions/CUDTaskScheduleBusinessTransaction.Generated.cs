/*
 * Runs one create, update and delete batch of TaskSchedule rows as a business transaction. The
 * caller fills Input. ExecuteInternal then merges the creates and updates into one EntityList,
 * attaches the delete ids to that list's RemovedIds, and hands everything to a single repository
 * Save call. Output echoes the created and updated entities but not the deleted ids. The abstract
 * Generated class holds the logic, and the concrete subclass adds only constructors, one of which
 * takes its context from a parent transaction.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Taskscheduler.BusinessTransactions
{
    public abstract class CUDTaskScheduleBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name CommonLibrary.Taskscheduler.CUDTaskSchedule and marks the run as not
        /// billable.
        /// </summary>
        public CUDTaskScheduleBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                SessionInfo sessionInfo,
                                                                ProcessInfo processInfo)
            : base("CommonLibrary.Taskscheduler.CUDTaskSchedule", applicationInfo, sessionInfo, processInfo, false)
        {
                SetEventInfo();
        }
        
        public CUDTaskScheduleBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                SessionInfo sessionInfo,
                                                                ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
                SetEventInfo();
        }

        public CUDTaskScheduleBusinessTransactionInput Input { get; set; }

        public CUDTaskScheduleBusinessTransactionOuput Output { get; set; }

        #region Implementation

        protected override void ExecuteInternal()
        {
            var entities = new EntityList<TaskSchedule>();
            // Input must be set before execution, because a null Input throws here. A null or
            // empty list is skipped.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes travel as ids only, so the same Save call handles removals without
                // loading the entities.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            TaskScheduleGenerated.Repository.Save(entities);

            // Each Output list stays null unless its input list had items. For example, 2 creates,
            // 0 updates and 3 deletes give a CreatedEntities with 2 items and a null
            // UpdatedEntities.
            Output = new CUDTaskScheduleBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<TaskSchedule>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<TaskSchedule>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction Name plus the suffix Event. The credit detail
            // falls back to the text of UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
                                                          Name + "Event", Name,
                                                          string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion
    }

    public class CUDTaskScheduleBusinessTransaction : CUDTaskScheduleBusinessTransactionGenerated
    {
        public CUDTaskScheduleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info, so this child runs under the
        /// default name and is not billable.
        /// </summary>
        public CUDTaskScheduleBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
                SetEventInfo();
        }

        public CUDTaskScheduleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
                SetEventInfo();
        }
        // Room to extend class
    }
}
