/*
 * Fetches one page configuration element by its Id. ExecuteInternal in the abstract class builds a
 * fresh Output and fills QueryResult from the static PageConfigurationElementGenerated.Repository,
 * passing Input.Id and Input.GetAuditFields, so Input must be assigned before the transaction
 * runs. The concrete class only adds constructors, one of which takes over a parent transaction's
 * context.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class PageConfigurationElementGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Passes a fixed transaction name and isBillable false to the base, so a lookup by Id is
        /// not marked billable.
        /// </summary>
        public PageConfigurationElementGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base ("CommonLibrary.AppProfiles.PageConfigurationElementGetById", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo();
        }

        public PageConfigurationElementGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetByIdBusinessTransactionInput Input
        {
            get;
            set;
        }

        public PageConfigurationElementGetByIdBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // A new Output replaces any earlier one on every run, so a previous execution's result
            // never survives into this one.
            Output = new PageConfigurationElementGetByIdBusinessTransactionOuput();
            // Throws a NullReferenceException if Input was never set. What comes back for an Id
            // that has no row is up to the repository's GetById.
            Output.QueryResult = PageConfigurationElementGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);            
        }
    }

    public class PageConfigurationElementGetByIdBusinessTransaction : PageConfigurationElementGetByIdBusinessTransactionGenerated
    {
        public PageConfigurationElementGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
