/*
 * Deletes the MetaObjectContexts whose ids are in Input.IdsToDelete through the repository's
 * MetaObjectContextDelete call and stores the returned list in Output.QueryResult. Unlike activate
 * and deactivate, it hands the id list to the repository as is, with no null check or NIE logging
 * of its own; GetAuditFields also goes straight through.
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
    /// CommonLibrary_Common_MetaObjectContextDelete - Delete MetaObjectContext - Deletes the MetaObjectContexts by id
    /// </summary>
    public abstract class MetaObjectContextDeleteBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public MetaObjectContextDeleteBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextDelete", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaObjectContextDeleteBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public MetaObjectContextDeleteBusinessTransactionInput Input { get; set; }
        public MetaObjectContextDeleteBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be assigned first, and a fresh Output replaces any earlier one on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MetaObjectContextDeleteBusinessTransactionOuput();
            Output.QueryResult = MetaObjectContextGenerated.Repository.MetaObjectContextDelete(Input.IdsToDelete,Input.GetAuditFields);
        }               
               
        protected override void CreditQueueManagement()
        {
            // Crediting uses Name plus Event as the event name, for example
            // CommonLibrary.Common.MetaObjectContextDeleteEvent under the default name, and
            // UniqueId when CreditInfoDetail is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
        }
    }
}
