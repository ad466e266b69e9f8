/*
 * Deletes each DeployedApplicationInfo in the input list by calling that entity's own Delete, then
 * sets an empty output. Every constructor hands the context to the base class first and then calls
 * SetEventInfo.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Configuration.BusinessTransactions
{
    public class DeployedApplicationInfosDeleteBusinessTransaction :
         DeployedApplicationInfosDeleteBusinessTransactionGenerated
    {
        #region Constructors

        public DeployedApplicationInfosDeleteBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, so this transaction runs in
        /// the same context as the parent.
        /// </summary>
        public DeployedApplicationInfosDeleteBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DeployedApplicationInfosDeleteBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        protected override void ExecuteInternal()
        {
            // Deletes in list order; an exception from one entity stops the remaining deletions
            // and skips the Output assignment below.
            Input.ListDeployedApplicationInfoInput?.ForEach(x => { x.Delete(); });
            // Reached even for a null or empty list.
            Output = new DeployedApplicationInfosDeleteBusinessTransactionOuput();
        }

    }
}
