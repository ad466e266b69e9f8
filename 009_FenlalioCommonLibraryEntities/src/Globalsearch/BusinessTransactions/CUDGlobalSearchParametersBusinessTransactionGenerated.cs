/*
 * Saves one batch of global search parameter changes and reports it back. ExecuteInternal puts the
 * Input create and update lists into one EntityList and the delete ids into its RemovedIds. It
 * hands that whole list to a single repository Save, then builds a new Output that echoes the
 * created and updated entities. CreditQueueManagement records a credit event named after the
 * transaction.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    public abstract class CUDGlobalSearchParametersBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and marks the transaction non-billable; the other
        /// constructor lets the caller choose both.
        /// </summary>
        public CUDGlobalSearchParametersBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.CUDGlobalSearchParameters", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo(); 
        }

        public CUDGlobalSearchParametersBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { 
            SetEventInfo();
        }
        
        public CUDGlobalSearchParametersBusinessTransactionInput Input { get; set; }
        public CUDGlobalSearchParametersBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Input must be set before this runs, while any null or empty list in it is skipped. With
        /// 2 creates, 1 update and 3 delete ids, Save gets 3 entities and 3 removed ids, and Output
        /// lists 2 created and 1 updated.
        /// </summary>
        protected override void ExecuteInternal()
        {
          var list = new EntityList<GlobalSearchParameters>();
          if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
          {
            list.AddRange(Input.EntitiesToCreate);
          }
        
          if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
          {
            list.AddRange(Input.EntitiesToUpdate);
          }
        
          if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
          {
            list.RemovedIds.AddRange(Input.EntitiesToDelete);
          }
                    
          GlobalSearchParameters.Repository.Save(list);
        
          // Output is replaced on each run; a list stays null when its input was null or empty,
          // and deleted ids are not reported.
          Output = new CUDGlobalSearchParametersBusinessTransactionOuput();
          if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
          {
            Output.CreatedEntities = new CustomList<GlobalSearchParameters>();
            Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
          }
          
          if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
          {
            Output.UpdatedEntities = new CustomList<GlobalSearchParameters>();
            Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
          }
        }
        
        /// <summary>
        /// Override to manage the credit queue insertion at the end.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus Event, such as
            // CommonLibrary.Globalsearch.CUDGlobalSearchParametersEvent under the default name; a
            // blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
