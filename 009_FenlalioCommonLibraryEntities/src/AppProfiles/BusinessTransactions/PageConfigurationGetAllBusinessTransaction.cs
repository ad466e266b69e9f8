/*
 * Reads all page configuration records. ExecuteInternal creates a new Output and assigns
 * QueryResult from PageConfigurationGenerated.Repository.GetAll, forwarding only
 * Input.GetAuditFields, so Input needs to be set before the run. The concrete subclass inherits
 * that behaviour and adds constructors, one of which reuses a parent transaction's context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed name and isBillable false to the base for this read.
        /// </summary>
        public PageConfigurationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        public PageConfigurationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationGetAllBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationGetAllBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Each run starts with a new Output, so no earlier result is kept.
            Output = new PageConfigurationGetAllBusinessTransactionOuput();
            // Throws when Input is null. The list, or its absence for an empty table, comes
            // straight from the repository's GetAll.
            Output.QueryResult = PageConfigurationGenerated.Repository.GetAll(Input.GetAuditFields);            
        }
    }

    public class PageConfigurationGetAllBusinessTransaction : PageConfigurationGetAllBusinessTransactionGenerated
    {
        public PageConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the same application, session and process info as the given parent; a null
        /// parent throws.
        /// </summary>
        public PageConfigurationGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
