/*
 * Saves AsyncRequest creates, updates and deletes through one repository call. ExecuteInternal
 * gathers the create and update entities from Input into a single EntityList and puts the delete
 * ids into its RemovedIds. It then calls Save once and fills a fresh Output that echoes the create
 * and update lists. Input must be set before execution, because it is read without a null check.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public abstract class CUDAsyncRequestBusinessTransactionGenerated : BusinessTransaction
    {
        



        /// <summary>
        /// Uses the fixed name CommonLibrary.Common.CUDAsyncRequest and marks the transaction as
        /// not billable.
        /// </summary>
        public CUDAsyncRequestBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Common.CUDAsyncRequest", applicationInfo, sessionInfo, processInfo, false)
        {

            SetEventInfo();
        }

        public CUDAsyncRequestBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {

            SetEventInfo();
        }

        public CUDAsyncRequestBusinessTransactionInput Input { get; set; }
        public CUDAsyncRequestBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            EntityList<AsyncRequest> entitiesToSave = new EntityList<AsyncRequest>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deleted records travel only as ids in RemovedIds, never as entities.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Save is reached even when all three input lists are null or empty; in that case it
            // receives an empty list.
            AsyncRequestGenerated.Repository.Save(entitiesToSave);
            Output = new CUDAsyncRequestBusinessTransactionOuput();
            // Each output list is created only when its input list had items. For 2 creates and 0
            // updates, CreatedEntities holds 2 items and UpdatedEntities stays null. Deleted ids
            // are not echoed.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AsyncRequest>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<AsyncRequest>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
    }
}
