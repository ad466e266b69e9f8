/*
 * Holds the envelope input and the result output for the submit transaction and records a credit
 * event after it runs. The validation and submission steps live in the derived class's
 * ExecuteInternal; this base supplies only construction and credit handling.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract base for submitting a bidder envelope. It fixes the name
    /// "FenlalioReceiver.Core.SubmitFenlalioEnvelope" and the credit accounting.
    /// </summary>
    public abstract class SubmitFenlalioEnvelopeBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// Billable is always false through this constructor.
        /// </summary>
        public SubmitFenlalioEnvelopeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SubmitFenlalioEnvelope", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Used when a derived class chooses its own name and billable flag.
        /// </summary>
        public SubmitFenlalioEnvelopeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public SubmitFenlalioEnvelopeBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SubmitFenlalioEnvelopeBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        protected override void CreditQueueManagement()
        {
            // With Name "FenlalioReceiver.Core.SubmitFenlalioEnvelope" the event is
            // "FenlalioReceiver.Core.SubmitFenlalioEnvelopeEvent"; the detail is CreditInfoDetail,
            // or UniqueId as text when that is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //SubmitFenlalioEnvelopeBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
