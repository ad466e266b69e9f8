/*
 * Mirrors the activate transaction but sets the listed MetaObjectContexts to Inactive. With a
 * non-null id list, it records the affected records as NIE updates when CreateNIELog returns true,
 * then always issues the bulk state change for that list. Output has no result fields, and
 * CreditQueueManagement reports the run under Name plus Event.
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
    /// CommonLibrary_Common_MetaObjectContextDeactivate - Includes complete list of MetaObjects - Deactivate - Deactivates the metaObjectContexts
    /// </summary>
    public abstract class MetaObjectContextDeactivateBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// The default constructor registers the transaction as billable under
        /// CommonLibrary.Common.MetaObjectContextDeactivate.
        /// </summary>
        public MetaObjectContextDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.MetaObjectContextDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public MetaObjectContextDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName , applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }   
         
        public MetaObjectContextDeactivateBusinessTransactionInput Input { get; set; }
        public MetaObjectContextDeactivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new MetaObjectContextDeactivateBusinessTransactionOuput();
                                              // Null list: nothing is logged or updated, and
                                              // Output stays an empty object.
                                              if (Input.MetaObjectContextsToDeactivate != null)
                  {
                      if (MetaObjectContextGenerated.Repository.CreateNIELog())
                      {
                          // Fetched before the state change, so the NIE entry is built from the
                          // contexts as read prior to deactivation; a null result skips only the
                          // registration.
                          CustomList<MetaObjectContext> changedItems = MetaObjectContextGenerated.Repository.GetByIds(Input.MetaObjectContextsToDeactivate);
                          if (changedItems != null)
                          {
                              AddEntityToProcessedList(changedItems, NIEActionEnum.Update, MetaObjectContextGenerated.Repository.IndexNIEData());
                          }
                      }
                      // Independent of the NIE branch; every id in the list is set to
                      // BaseStateEnum.Inactive.
                      MetaObjectContextGenerated.Repository.BulkUpdateActivationState(Input.MetaObjectContextsToDeactivate, BaseStateEnum.Inactive);
                  }}               
               
        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail, or the UniqueId string when that is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail)? UniqueId.ToString(): CreditInfoDetail);
        }
    }
}
