/*
 * Fetches every PageConfigurationElement as a non-billable business transaction. ExecuteInternal
 * forwards Input.GetAuditFields to the element repository's GetAll and stores the list it returns
 * in a new Output's QueryResult.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    public abstract class PageConfigurationElementGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to PageConfigurationElementGetAll with isBillable false. The
        /// five-argument overload lets a caller change either.
        /// </summary>
        public PageConfigurationElementGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.PageConfigurationElementGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementGetAllBusinessTransactionInput Input { get; set; }
        public PageConfigurationElementGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before execution, because GetAuditFields is read from it. Output is
        /// replaced on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new PageConfigurationElementGetAllBusinessTransactionOuput();
			Output.QueryResult = PageConfigurationElementGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }
}
