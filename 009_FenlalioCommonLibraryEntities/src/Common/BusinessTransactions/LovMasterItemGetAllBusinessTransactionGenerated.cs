/*
 * Fetches all LovMasterItem records into a fresh Output on every execution, passing only the
 * GetAuditFields option from Input to the repository. Unlike the LovMaster and MetaObjectContext
 * transactions beside it, it overrides no CreditQueueManagement, so crediting behaves as the base
 * class defines.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetAll - LovMasterItems - Get All - Gets all lovmasterItems
    /// </summary>
    public abstract class LovMasterItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name CommonLibrary.Common.LovMasterItemGetAll, not billable.
        /// </summary>
        public LovMasterItemGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.LovMasterItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public LovMasterItemGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public LovMasterItemGetAllBusinessTransactionInput Input { get; set; }
        public LovMasterItemGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set before this runs, since a null Input throws here; the previous Output
        /// is replaced, not merged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LovMasterItemGetAllBusinessTransactionOuput();
            Output.QueryResult = LovMasterItemGenerated.Repository.GetAll(Input.GetAuditFields);
        }               
    }
}
