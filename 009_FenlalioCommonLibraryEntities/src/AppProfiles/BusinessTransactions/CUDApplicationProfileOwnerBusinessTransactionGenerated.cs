/*
 * Creates, updates and deletes ApplicationProfileOwner entities in a single repository save.
 * ExecuteInternal puts the entities to create and to update into one EntityList and the ids to
 * delete into that list's RemovedIds, then passes the list to Repository.Save once. After the save
 * it fills Output with the created and updated entities taken from Input; it does not report
 * deleted ids. Input must be set before the transaction executes, because ExecuteInternal reads it
 * without a null check.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Create Update or Delete entities of type ApplicationProfileOwner
    /// </summary>
    public abstract partial class CUDApplicationProfileOwnerBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CUDApplicationProfileOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CUDApplicationProfileOwner", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs after the base constructor has received the fixed transaction name
            // and the non-billable flag.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CUDApplicationProfileOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CUDApplicationProfileOwnerBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CUDApplicationProfileOwnerBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates go into the same list, so one Save call persists both, and the
            // list itself does not mark which entities are new.
            EntityList<ApplicationProfileOwner> listToSave = new EntityList<ApplicationProfileOwner>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                listToSave.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                listToSave.AddRange(Input.EntitiesToUpdate);
            }
            // Deletions travel as ids in RemovedIds rather than as entities; for example, ids 7
            // and 9 are saved as removals next to any added entities.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0) {
                listToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            
            // Save is called even when all three inputs are null or empty, in which case it
            // receives an empty list.
            ApplicationProfileOwnerGenerated.Repository.Save(listToSave);
            
            // Output is assigned only after Save returns, so if Save throws, Output keeps its
            // previous value.
            Output = new CUDApplicationProfileOwnerBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0) {
                // CreatedEntities, like UpdatedEntities below, stays null rather than empty when
                // Input held nothing for it.
                Output.CreatedEntities = new CustomList<ApplicationProfileOwner>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0) {
                Output.UpdatedEntities = new CustomList<ApplicationProfileOwner>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
    }
}
