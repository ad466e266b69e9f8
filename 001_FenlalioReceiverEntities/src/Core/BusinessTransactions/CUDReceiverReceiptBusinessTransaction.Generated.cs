/*
 * Persists one batch of ReceiverReceipt changes in a single repository save and then reports the
 * created and updated receipts. Input must be assigned first. ExecuteInternal adds creates and
 * updates to one EntityList, puts delete ids into RemovedIds, calls Save, and only afterwards
 * builds a fresh Output. CreditQueueManagement sends the run's company, user and name to the
 * credit helper.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract, so a derived class such as CUDReceiverReceiptBusinessTransaction is what gets
    /// instantiated.
    /// </summary>
    public abstract class CUDReceiverReceiptBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "FenlalioReceiver.Core.CUDReceiverReceipt" and passes false for
        /// isBillable.
        /// </summary>
        public CUDReceiverReceiptBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
         : base("FenlalioReceiver.Core.CUDReceiverReceipt", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Uses the caller's name and billing flag instead of the fixed name and false.
        /// </summary>
        public CUDReceiverReceiptBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
         : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// No null check guards this in ExecuteInternal, so it must be assigned before the run.
        /// </summary>
        public CUDReceiverReceiptBusinessTransactionInput Input
        { get; set; }

        public CUDReceiverReceiptBusinessTransactionOuput Output
        { get; set; }

        protected override void ExecuteInternal()
        {
            // Example: 1 new and 2 changed receipts plus 1 delete id put 3 entities and 1 removed
            // id into this list for one Save.
            var receiverReceiptBuilder = new Fenlalio.CommonLibrary.Entities.EntityList<ReceiverReceipt>();

            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                receiverReceiptBuilder.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                receiverReceiptBuilder.AddRange(this.Input.EntitiesToUpdate);
            }

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletes arrive as long ids, not entities, so only the ids reach RemovedIds.
                receiverReceiptBuilder.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // Until this returns nothing is stored, and a failure here leaves Output unchanged.
            Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated.Repository.Save(receiverReceiptBuilder);

            this.Output = new CUDReceiverReceiptBusinessTransactionOuput();

            // Output lists exist only for non-empty input, so callers must null-check them.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                this.Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiverReceipt>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiverReceipt>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // An empty or whitespace CreditInfoDetail is replaced by the run's UniqueId as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                                                        GetCompanyCode(),
                                                        GetUserCode(),
                                                        Name + "Event",
                                                        Name,
                                                        string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
