/*
 * Fetches one page configuration by its Id. After Input is assigned, ExecuteInternal creates a
 * fresh Output and puts into QueryResult what PageConfigurationGenerated.Repository.GetById
 * returns for Input.Id and Input.GetAuditFields. The concrete class has no logic of its own beyond
 * constructors, one of which inherits a parent transaction's context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed name and isBillable false, as the other read transactions do.
        /// </summary>
        public PageConfigurationGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        public PageConfigurationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Replaced on every execution, so a result from a previous run is not carried over.
            Output = new PageConfigurationGetByIdBusinessTransactionOuput();
            // A null Input throws here. An Id left at its default of 0 is still sent to GetById,
            // and the repository decides what a missing row returns.
            Output.QueryResult = PageConfigurationGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);            
        }
    }

    public class PageConfigurationGetByIdBusinessTransaction : PageConfigurationGetByIdBusinessTransactionGenerated
    {
        public PageConfigurationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent transaction; passing null
        /// throws while those arguments are read.
        /// </summary>
        public PageConfigurationGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
