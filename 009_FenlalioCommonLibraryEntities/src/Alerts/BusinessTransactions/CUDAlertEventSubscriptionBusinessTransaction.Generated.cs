/*
 * Creates, updates and deletes AlertEventSubscription entities in one business transaction.
 * ExecuteInternal gathers the create and update lists into one EntityList, records the ids to
 * delete in its RemovedIds, and makes a single AlertEventSubscriptionGenerated.Repository.Save
 * call. After that it builds a new Output listing the created and updated entities from Input;
 * deletions are not reported back. CreditQueueManagement reports a credit event for the run.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
    

namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Abstract; the concrete CUDAlertEventSubscriptionBusinessTransaction adds constructors only.
    /// </summary>
    public abstract class CUDAlertEventSubscriptionBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.CUDAlertEventSubscription", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name CommonLibrary.Alerts.CUDAlertEventSubscription and billable
            // false.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionBusinessTransactionGenerated(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input fields
        /// </summary>
        public CUDAlertEventSubscriptionBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Assigned only after Save returns, so an exception from Save leaves it as it was before
        /// the run.
        /// </summary>
        public CUDAlertEventSubscriptionBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must be set, but each of its three lists may be null or empty and is then skipped.
        /// With all three empty, Save still runs on an empty EntityList.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Example: 2 entities to create, 1 to update and 3 ids to delete give a list of 3
            // entities with 3 RemovedIds, all passed in one Save call.
            EntityList<AlertEventSubscription> entitiesToSave = new EntityList<AlertEventSubscription>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }                        
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            // Deletions go only by id through RemovedIds, never as entities in the list.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            AlertEventSubscriptionGenerated.Repository.Save(entitiesToSave);

            Output = new CUDAlertEventSubscriptionBusinessTransactionOuput();
            // Null or empty input lists leave CreatedEntities or UpdatedEntities null rather than
            // empty.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<AlertEventSubscription>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }                        
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<AlertEventSubscription>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; the detail is CreditInfoDetail unless it is
            // blank, in which case UniqueId.ToString() is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
