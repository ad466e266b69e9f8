/*
 * Sets a batch of page configuration element parameters to the Inactive state. ExecuteInternal
 * starts with a fresh Output and does nothing more when the id list is null. Otherwise it may
 * fetch the listed entities and add them to the processed list as Updated, and then bulk-updates
 * their state. Every repository call goes to the static
 * PageConfigurationElementParameterGenerated.Repository, and the concrete class contributes only
 * constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationElementParameterDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed name with isBillable true, the same as activation, while the get-all and
        /// get-by-id reads pass false.
        /// </summary>
        public PageConfigurationElementParameterDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationElementParameterDeactivate", applicationInfo, sessionInfo, processInfo, true)
        { 
            SetEventInfo();
        }

        public PageConfigurationElementParameterDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterDeactivateBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationElementParameterDeactivateBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Assigned before any check, so Output is never null after a run, even if no id list
            // was supplied.
            Output = new PageConfigurationElementParameterDeactivateBusinessTransactionOuput();
            
            // Null skips all work. An empty but non-null record still goes through CreateNIELog
            // and the bulk update.
            if (Input.PageConfigurationElementParametersToDeactivate != null)
            {
                // Loading and recording the entities depends on CreateNIELog returning true; the
                // deactivation below is not gated by it.
                if(PageConfigurationElementParameterGenerated.Repository.CreateNIELog())
                {
                    // Read ahead of BulkUpdateActivationState, so the entities are fetched while
                    // their rows are still active or in whatever state they held.
                    var entitiesToDeactivate = PageConfigurationElementParameterGenerated.Repository.GetByIds(Input.PageConfigurationElementParametersToDeactivate);
                    // A null result only skips recording; the deactivation still runs.
                    if(entitiesToDeactivate != null)
                    {
                        AddEntityToProcessedList(entitiesToDeactivate, NIEActionEnum.Updated, PageConfigurationElementParameterGenerated.Repository.IndexNIEData());
                    }
                }
                // Marks every listed id BaseStateEnum.Inactive in a single repository call.
                PageConfigurationElementParameterGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationElementParametersToDeactivate, BaseStateEnum.Inactive);
            }
        }
    }

    public class PageConfigurationElementParameterDeactivateBusinessTransaction : PageConfigurationElementParameterDeactivateBusinessTransactionGenerated
    {
        public PageConfigurationElementParameterDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterDeactivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
