/*
 * Reads all DynamicItemParameter records with DynamicItemParameterGenerated.Repository.GetAll and
 * puts the list in Output.QueryResult. The abstract class holds the constructors, the Input and
 * Output properties and ExecuteInternal. The concrete class only adds constructors, including one
 * that reuses a parent transaction's context. The caller assigns Input beforehand and reads Output
 * afterwards.
 */
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public abstract class DynamicItemParameterGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Ctor

        /// <summary>
        /// The default name is CommonLibrary.AppProfiles.DynamicItemParameterGetAll, and the
        /// transaction is not billable.
        /// </summary>
        public DynamicItemParameterGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.DynamicItemParameterGetAll", applicationInfo, sessionInfo, processInfo, isBillable: false)
        {
            SetEventInfo();
        }

        public DynamicItemParameterGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        #region Properties
        public DynamicItemParameterGetAllBusinessTransactionInput Input { get; set; }
        public DynamicItemParameterGetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute
        protected override void ExecuteInternal()
        {
            // Output is recreated on each run, so stale results are dropped.
            Output = new DynamicItemParameterGetAllBusinessTransactionOuput();

            // Only GetAuditFields is taken from Input. Input itself must be non-null, because it
            // is dereferenced without a check.
            Output.QueryResult = DynamicItemParameterGenerated.Repository.GetAll(GetAuditFields: Input.GetAuditFields);
        }

        #endregion

    }

    public class DynamicItemParameterGetAllBusinessTransaction : DynamicItemParameterGetAllBusinessTransactionGenerated 
    {
        public DynamicItemParameterGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the parent's ApplicationInfo, SessionInfo and ProcessInfo, with the default
        /// name and billing flag.
        /// </summary>
        public DynamicItemParameterGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public DynamicItemParameterGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
