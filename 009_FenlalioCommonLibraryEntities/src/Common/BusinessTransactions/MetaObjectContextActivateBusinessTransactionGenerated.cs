/*
 * Sets the listed MetaObjectContexts to the Active state in one bulk repository update. When the
 * repository's CreateNIELog check returns true, the affected records are first read by id and
 * registered as updates through AddEntityToProcessedList together with the IndexNIEData value; the
 * state change then runs either way. Output carries nothing beyond the base output, and
 * CreditQueueManagement reports the run for crediting.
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
    /// CommonLibrary_Common_MetaObjectContextActivate - Includes complete list of MetaObjects - Activate - Activates the metaObjectContexts
    /// </summary>
    public abstract class MetaObjectContextActivateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Unlike the read transactions here, the default constructor marks this one billable.
        /// </summary>
        public MetaObjectContextActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public MetaObjectContextActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public MetaObjectContextActivateBusinessTransactionInput Input { get; set; }
        public MetaObjectContextActivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new MetaObjectContextActivateBusinessTransactionOuput();
                                              // A null id list makes the run a no-op apart from
                                              // creating the empty Output.
                                              if (Input.MetaObjectContextsToActivate != null)
                  {
                      if (MetaObjectContextGenerated.Repository.CreateNIELog())
                      {
                          // This read happens before BulkUpdateActivationState, so it sees the
                          // contexts prior to the change; if it returns null nothing is
                          // registered, but the update still runs.
                          CustomList<MetaObjectContext> changedItems = MetaObjectContextGenerated.Repository.GetByIds(Input.MetaObjectContextsToActivate);
                          if (changedItems != null)
                          {
                              AddEntityToProcessedList(changedItems, NIEActionEnum.Update, MetaObjectContextGenerated.Repository.IndexNIEData());
                          }
                      }
                      // Runs whether or not the NIE log step ran, setting every listed id to
                      // BaseStateEnum.Active.
                      MetaObjectContextGenerated.Repository.BulkUpdateActivationState(Input.MetaObjectContextsToActivate, BaseStateEnum.Active);
                  }}               
               
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
        }
    }
}
