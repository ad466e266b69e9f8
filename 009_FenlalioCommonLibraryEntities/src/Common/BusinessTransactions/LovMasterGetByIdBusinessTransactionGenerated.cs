/*
 * Looks up a single LovMaster by its id: ExecuteInternal reads Input, creates a fresh Output and
 * stores the repository result in Output.QueryResult, while CreditQueueManagement reports the run
 * for event crediting. Input has to be assigned before execution, because ExecuteInternal
 * dereferences it without a null check.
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
    /// CommonLibrary_Common_LovMasterGetById - Get LovMasters By Id - Gets the LovMaster by id
    /// </summary>
    public abstract class LovMasterGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// The default constructor registers the transaction under the fixed name
        /// CommonLibrary.Common.LovMasterGetById as non-billable.
        /// </summary>
        public LovMasterGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.LovMasterGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public LovMasterGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public LovMasterGetByIdBusinessTransactionInput Input { get; set; }
        public LovMasterGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new LovMasterGetByIdBusinessTransactionOuput();
            Output.QueryResult = LovMasterGenerated.Repository.GetById(Input.Id,Input.GetAuditFields);
        }               
               
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event, for example
            // CommonLibrary.Common.LovMasterGetByIdEvent under the default name; the detail falls
            // back to UniqueId when CreditInfoDetail is null, empty or whitespace only.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
        }
    }
}
