/*
 * Sets a batch of page configuration element parameters to the Active state. ExecuteInternal first
 * creates a fresh Output. When the id list is present, it may load the affected entities and
 * record them as Updated through AddEntityToProcessedList, then calls BulkUpdateActivationState.
 * All data access goes through the static PageConfigurationElementParameterGenerated.Repository,
 * and the concrete class only adds constructors.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationElementParameterActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed name with isBillable true, unlike the read transactions in this folder,
        /// which pass false.
        /// </summary>
        public PageConfigurationElementParameterActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationElementParameterActivate", applicationInfo, sessionInfo, processInfo, true)
        { 
            SetEventInfo();
        }

        public PageConfigurationElementParameterActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterActivateBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationElementParameterActivateBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Created before the null check, so a caller gets an empty Output even when nothing is
            // activated.
            Output = new PageConfigurationElementParameterActivateBusinessTransactionOuput();
            
            // A null id list makes the run a no-op. An empty but non-null list still reaches the
            // repository calls below.
            if (Input.PageConfigurationElementParametersToActivate != null)
            {
                // Entities are loaded and recorded only when the repository's CreateNIELog returns
                // true; the activation below runs either way.
                if(PageConfigurationElementParameterGenerated.Repository.CreateNIELog())
                {
                    // Fetched before the bulk update, so the recorded entities are read while
                    // their rows still hold the previous state.
                    var entitiesToActivate = PageConfigurationElementParameterGenerated.Repository.GetByIds(Input.PageConfigurationElementParametersToActivate);
                    // A null result skips the recording but does not stop the activation.
                    if(entitiesToActivate != null)
                    {
                        AddEntityToProcessedList(entitiesToActivate, NIEActionEnum.Updated, PageConfigurationElementParameterGenerated.Repository.IndexNIEData());
                    }
                }
                // Sets every listed id to BaseStateEnum.Active in one repository call.
                PageConfigurationElementParameterGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationElementParametersToActivate, BaseStateEnum.Active);
            }
        }
    }

    public class PageConfigurationElementParameterActivateBusinessTransaction : PageConfigurationElementParameterActivateBusinessTransactionGenerated
    {
        public PageConfigurationElementParameterActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
