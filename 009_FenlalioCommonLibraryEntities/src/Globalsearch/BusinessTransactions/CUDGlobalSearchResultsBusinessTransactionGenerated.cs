/*
 * Saves one batch of global search results changes and reports it back. ExecuteInternal puts the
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
    public abstract class CUDGlobalSearchResultsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed transaction name and marks the transaction non-billable; the other
        /// constructor lets the caller choose both.
        /// </summary>
        public CUDGlobalSearchResultsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Globalsearch.CUDGlobalSearchResults", applicationInfo, sessionInfo, processInfo, false)
        { 
            SetEventInfo(); 
        }

        public CUDGlobalSearchResultsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { 
            SetEventInfo();
        }
        
        public CUDGlobalSearchResultsBusinessTransactionInput Input { get; set; }
        public CUDGlobalSearchResultsBusinessTransactionOuput Output { get; set; }
        
        /// <summary>
        /// Input must be set before this runs, while any null or empty list in it is skipped. With
        /// no creates, 2 updates and 1 delete id, Save gets 2 entities and 1 removed id, and Output
        /// lists only 2 updated.
        /// </summary>
        protected override void ExecuteInternal()
        {
          var list = new EntityList<GlobalSearchResults>();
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
                    
          GlobalSearchResults.Repository.Save(list);
        
          // Output is replaced on each run; a list stays null when its input was null or empty,
          // and deleted ids are not reported.
          Output = new CUDGlobalSearchResultsBusinessTransactionOuput();
          if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
          {
            Output.CreatedEntities = new CustomList<GlobalSearchResults>();
            Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
          }
          
          if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
          {
            Output.UpdatedEntities = new CustomList<GlobalSearchResults>();
            Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
          }
        }
        
        /// <summary>
        /// Override to manage the credit queue insertion at the end.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus Event, such as
            // CommonLibrary.Globalsearch.CUDGlobalSearchResultsEvent under the default name; a
            // blank CreditInfoDetail falls back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
