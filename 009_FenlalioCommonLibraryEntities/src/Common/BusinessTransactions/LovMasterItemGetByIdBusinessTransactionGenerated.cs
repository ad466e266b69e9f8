/*
 * Reads one LovMasterItem by Input.Id, with the optional GetAuditFields flag, and stores it in
 * Output.QueryResult each time it executes. Like the item get-all transaction it has no
 * CreditQueueManagement override.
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
    /// CommonLibrary_Common_LovMasterItemGetById - Get LovMaster Item By Id - returns the lovmastertiem by id
    /// </summary>
    public abstract class LovMasterItemGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name CommonLibrary.Common.LovMasterItemGetById and marks the run as not
        /// billable.
        /// </summary>
        public LovMasterItemGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.LovMasterItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public LovMasterItemGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public LovMasterItemGetByIdBusinessTransactionInput Input { get; set; }
        public LovMasterItemGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// An Input that was created but never given an Id sends 0 to the repository, because Id is
        /// a non-nullable Int64.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // A new Output per run, so earlier results are not kept.
            Output = new LovMasterItemGetByIdBusinessTransactionOuput();
            Output.QueryResult = LovMasterItemGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }               
    }
}
