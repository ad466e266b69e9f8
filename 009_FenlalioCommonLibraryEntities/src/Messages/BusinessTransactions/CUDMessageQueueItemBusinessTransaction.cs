/*
 * Saves a batch of MessageQueueItem creates, updates and deletes in one call to
 * MessageQueueItemGenerated.Repository.Save and reports what was created and updated. A caller
 * sets Input, executes, then reads Output, which ExecuteInternal writes only after the save.
 * CreditQueueManagement turns the run into a credit event named after the transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public abstract class CUDMessageQueueItemBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Messages.CUDMessageQueueItem" with isBillable false;
        /// the other constructor takes both from the caller.
        /// </summary>
        public CUDMessageQueueItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.CUDMessageQueueItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDMessageQueueItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public CUDMessageQueueItemBusinessTransactionInput Input { get; set; }
        public CUDMessageQueueItemBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Reads Input with no null check on Input itself, so Input must be assigned first. Each
        /// list that is null or has zero items is skipped, and Save still runs when nothing was
        /// supplied.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<MessageQueueItem> intervalEntities = new EntityList<MessageQueueItem>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                intervalEntities.AddRange(Input.EntitiesToCreate);
            }

            // Created and updated entities share one EntityList with no marker between them,
            // creates first and then updates.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                intervalEntities.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Removals travel as ids in RemovedIds, so deleting needs only the long keys.
                intervalEntities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            MessageQueueItemGenerated.Repository.Save(intervalEntities);
            // This is reached only when Save returns normally; an exception from Save leaves
            // Output as it was, and every successful run assigns a fresh object.
            Output = new CUDMessageQueueItemBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<MessageQueueItem>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            // UpdatedEntities is left null when no updates were given. With 3 updates and no
            // creates, Output has an UpdatedEntities of 3 and a null CreatedEntities.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<MessageQueueItem>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        /// <summary>
        /// The credit detail is CreditInfoDetail unless it is null, empty or whitespace, in which
        /// case UniqueId as a string is used. The event name is Name plus "Event".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    public class CUDMessageQueueItemBusinessTransaction : CUDMessageQueueItemBusinessTransactionGenerated
    {
        public CUDMessageQueueItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        public CUDMessageQueueItemBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CUDMessageQueueItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
    public class CUDMessageQueueItemBusinessTransactionInputGenerated
    {
        public CustomList<MessageQueueItem> EntitiesToCreate { get; set; }
        public CustomList<MessageQueueItem> EntitiesToUpdate { get; set; }
        public CustomList<long> EntitiesToDelete { get; set; }
    }

    public class CUDMessageQueueItemBusinessTransactionInput : CUDMessageQueueItemBusinessTransactionInputGenerated { }
    public class CUDMessageQueueItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<MessageQueueItem> CreatedEntities { get; set; }

        public CustomList<MessageQueueItem> UpdatedEntities { get; set; }
    }

    public class CUDMessageQueueItemBusinessTransactionOuput : CUDMessageQueueItemBusinessTransactionOuputGenerated { }
}
