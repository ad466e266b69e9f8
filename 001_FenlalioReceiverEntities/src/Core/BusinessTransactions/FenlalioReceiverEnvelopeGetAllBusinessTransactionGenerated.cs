/*
 * Runs a read of every stored receiver envelope as a business transaction. A caller sets Input,
 * the overridden ExecuteInternal fills Output.QueryResult from the repository, and
 * CreditQueueManagement records a credit event named after the transaction.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class FenlalioReceiverEnvelopeGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// The default constructor is never billable and uses the name
        /// "FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetAll".
        /// </summary>
        public FenlalioReceiverEnvelopeGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor has received the fixed name, the three context
            // objects and a billable flag of false.
            this.SetEventInfo();
        }
        /// <summary>
        /// Lets a derived class pass its own name and billable flag instead of the fixed ones.
        /// </summary>
        public FenlalioReceiverEnvelopeGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public FenlalioReceiverEnvelopeGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public FenlalioReceiverEnvelopeGetAllBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        protected override void ExecuteInternal()
        {

            // A new output object is built on each execution, so a rerun replaces the earlier
            // result instead of adding to it; Input must be set first, because its GetAuditFields
            // is read with no null check.
            this.Output = new FenlalioReceiverEnvelopeGetAllBusinessTransactionOuput();
            // The nullable audit flag goes to the repository unchanged, so its null case is
            // handled there.
            this.Output.QueryResult = FenlalioReceiverEnvelopeGenerated.Repository.GetAll(this.Input.GetAuditFields);

        }  //ExecuteInternal

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", e.g.
            // "FenlalioReceiver.Core.FenlalioReceiverEnvelopeGetAllEvent" when Name holds the
            // default; the detail is CreditInfoDetail, or UniqueId as text when that is null,
            // empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //FenlalioReceiverEnvelopeGetAllBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
