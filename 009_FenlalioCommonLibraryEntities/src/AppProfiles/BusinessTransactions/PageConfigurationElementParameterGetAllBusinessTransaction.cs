/*
 * Reads every page configuration element parameter in one call. ExecuteInternal creates a fresh
 * Output and sets QueryResult from PageConfigurationElementParameterGenerated.Repository.GetAll,
 * passing only Input.GetAuditFields, so Input must be assigned before the transaction runs. The
 * concrete class adds a parent-context constructor and otherwise inherits everything.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationElementParameterGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed name and isBillable false for this read.
        /// </summary>
        public PageConfigurationElementParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationElementParameterGetAll", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetAllBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationElementParameterGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Replaced on each run, so a second execution starts from a new Output instead of the
            // earlier result.
            Output = new PageConfigurationElementParameterGetAllBusinessTransactionOuput();
            // Throws if Input is null. For a table with no rows, the result is whatever GetAll
            // returns in that case.
            Output.QueryResult = PageConfigurationElementParameterGenerated.Repository.GetAll(Input.GetAuditFields);            
        }
    }

    public class PageConfigurationElementParameterGetAllBusinessTransaction : PageConfigurationElementParameterGetAllBusinessTransactionGenerated
    {
        public PageConfigurationElementParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from an existing transaction. A null parent
        /// throws before the base constructor runs.
        /// </summary>
        public PageConfigurationElementParameterGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
