/*
 * Creates, updates and deletes AlertEventSubscriptionDestination entities in a single save.
 * ExecuteInternal adds the create and update entities to one EntityList, puts the ids to delete in
 * its RemovedIds, and calls AlertEventSubscriptionDestinationGenerated.Repository.Save once. Only
 * after Save returns does it build Output, copying the created and updated entities from Input
 * into new lists; deleted ids are not echoed. CreditQueueManagement reports a credit event for the
 * run.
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
    /// Abstract, so it runs only through a derived class.
    /// </summary>
    public abstract class CUDAlertEventSubscriptionDestinationBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionDestinationBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo) :
                                    base("CommonLibrary.Alerts.CUDAlertEventSubscriptionDestination", applicationInfo, sessionInfo, processInfo, false)
        {
            // Uses the fixed name CommonLibrary.Alerts.CUDAlertEventSubscriptionDestination and
            // billable false.
            SetEventInfo();
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="btName"></param>
        /// <param name="applicationInfo"></param>
        /// <param name="sessionInfo"></param>
        /// <param name="processInfo"></param>
        public CUDAlertEventSubscriptionDestinationBusinessTransactionGenerated(string btName, 
                                                 ApplicationInfo applicationInfo,
                                                 SessionInfo sessionInfo,
                                                 ProcessInfo processInfo, 
                                                 bool isBillable) : 
                                    base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Takes the name and billable flag from the caller.
            SetEventInfo();
        }

        /// <summary>
        /// Input fields
        /// </summary>
        public CUDAlertEventSubscriptionDestinationBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Left unchanged if Save throws, since it is assigned afterwards.
        /// </summary>
        public CUDAlertEventSubscriptionDestinationBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input is required, but any of its three lists may be null or empty and is then skipped;
        /// Save runs even when all three are empty.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Example: 0 creates, 4 updates and 1 delete id give 4 entities plus 1 RemovedIds
            // entry in one Save. Output then gets UpdatedEntities with 4 items, while
            // CreatedEntities stays null.
            EntityList<AlertEventSubscriptionDestination> entitiesToSave = new EntityList<AlertEventSubscriptionDestination>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }                        
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            // Deletion needs only ids, so these never appear as entities in the saved list.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            // One Save call carries all three kinds of change, so they reach the repository
            // together rather than in separate calls.
            AlertEventSubscriptionDestinationGenerated.Repository.Save(entitiesToSave);

            Output = new CUDAlertEventSubscriptionDestinationBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                Output.CreatedEntities = new CustomList<AlertEventSubscriptionDestination>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }                        
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<AlertEventSubscriptionDestination>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail when it holds non-whitespace text, otherwise
            // UniqueId.ToString(). The event name is Name with Event appended.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);           
        }
        
    }
}
