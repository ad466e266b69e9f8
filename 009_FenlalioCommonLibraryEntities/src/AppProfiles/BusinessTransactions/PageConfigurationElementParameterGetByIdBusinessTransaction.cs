/*
 * Looks up a single page configuration element parameter by key. Once Input is set,
 * ExecuteInternal makes a new Output and stores in QueryResult what the static
 * PageConfigurationElementParameterGenerated.Repository.GetById returns for Input.Id and
 * Input.GetAuditFields. The concrete class only supplies constructors, including one that borrows
 * the context of a parent transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationElementParameterGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed transaction name and isBillable false, matching the other read
        /// transactions.
        /// </summary>
        public PageConfigurationElementParameterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationElementParameterGetById", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationElementParameterGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // A fresh Output on each execution, so QueryResult from an earlier run is discarded.
            Output = new PageConfigurationElementParameterGetByIdBusinessTransactionOuput();
            // Input must be non-null here. Id defaults to 0 if never set, and GetById decides what
            // an unknown Id yields.
            Output.QueryResult = PageConfigurationElementParameterGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);            
        }
    }

    public class PageConfigurationElementParameterGetByIdBusinessTransaction : PageConfigurationElementParameterGetByIdBusinessTransactionGenerated
    {
        public PageConfigurationElementParameterGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent transaction's application, session and process info; a null parent
        /// throws when its properties are read.
        /// </summary>
        public PageConfigurationElementParameterGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementParameterGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
