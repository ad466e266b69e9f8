/*
 * Base for the attachment-information display transaction. It fixes the transaction name, holds
 * the Input and Output objects and forwards credit events to the event-credit helper. Building the
 * Output is left to the subclass's ExecuteInternal.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name and marks the transaction non-billable. The five-argument
        /// constructor takes both from the caller.
        /// </summary>
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput Input { get; set; }
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// With the default name the event is
		/// FenlalioReceiver.Core.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelEvent.
		/// The detail falls back to UniqueId when CreditInfoDetail is null or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
