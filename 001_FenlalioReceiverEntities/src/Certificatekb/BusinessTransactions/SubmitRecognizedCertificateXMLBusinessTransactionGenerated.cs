/*
 * Base class for the XML certificate submit transaction. It holds the typed Input and Output and
 * overrides CreditQueueManagement to report a credit event named after the transaction. The
 * subclass supplies ExecuteInternal, the caller fills Input and then reads Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    public abstract class SubmitRecognizedCertificateXMLBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name is "FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXML" and the
        /// transaction is not billable.
        /// </summary>
        public SubmitRecognizedCertificateXMLBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXML", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets the caller pick a different name and billing flag, and Name then feeds both credit
        /// event names below.
        /// </summary>
        public SubmitRecognizedCertificateXMLBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable )
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable )
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// The caller sets this before execution, and ExecuteInternal reads both of its strings.
        /// </summary>
        public SubmitRecognizedCertificateXMLBusinessTransactionInput Input { get; set; }
        
        /// <summary>
        /// Starts out null until the subclass's ExecuteInternal assigns a new instance.
        /// </summary>
        public SubmitRecognizedCertificateXMLBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // With the default name, the event name is
            // "FenlalioReceiver.Certificatekb.SubmitRecognizedCertificateXMLEvent". The detail
            // falls back to UniqueId as a string when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
        
    }
}
