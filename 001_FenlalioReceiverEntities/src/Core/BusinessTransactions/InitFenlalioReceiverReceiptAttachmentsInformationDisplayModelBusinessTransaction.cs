/*
 * Transaction that prepares the output model for showing a receipt's attachment, signature and
 * certificate details. Its ExecuteInternal starts from a blank output and reads nothing from
 * Input.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction : InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionGenerated
    {
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies only the parent's application, session and process info. The name is the fixed
        /// default and billing is off.
        /// </summary>
        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		/// <summary>
		/// Replaces any earlier Output with a fresh instance. Every receipt, document, signature,
		/// certificate and external-parameter property therefore comes back null after this step.
		/// </summary>
		protected override void ExecuteInternal()
        {
            Output = new InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuput();
        }
    }
}
