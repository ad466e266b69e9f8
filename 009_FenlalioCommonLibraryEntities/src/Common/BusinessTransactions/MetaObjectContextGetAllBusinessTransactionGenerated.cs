/*
 * Reads all MetaObjectContext records into a new Output.QueryResult, passing Input.GetAuditFields
 * to the repository's GetAll, and reports the run for event crediting through
 * CreditQueueManagement. The three-argument constructor fixes the name, the five-argument one lets
 * the caller choose it.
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
    /// CommonLibrary_Common_MetaObjectContextGetAll - Includes complete list of MetaObjects - gets the metaObjectContexts
    /// </summary>
    public abstract class MetaObjectContextGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixed name CommonLibrary.Common.MetaObjectContextGetAll and non-billable by default.
        /// </summary>
        public MetaObjectContextGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public MetaObjectContextGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        /// <summary>
        /// Nothing here creates Input; the caller must assign it before execution, because
        /// ExecuteInternal reads it without a check.
        /// </summary>
        public MetaObjectContextGetAllBusinessTransactionInput Input { get; set; }
        public MetaObjectContextGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Replaced on every run, so a second execution discards the first result.
            Output = new MetaObjectContextGetAllBusinessTransactionOuput();
            Output.QueryResult = MetaObjectContextGenerated.Repository.GetAll(Input.GetAuditFields);
        }               
               
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event, for example
            // CommonLibrary.Common.MetaObjectContextGetAllEvent; an empty or whitespace-only
            // CreditInfoDetail falls back to UniqueId.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
        }
    }
}
