/*
 * Reads one supplier invitation by its numeric Id as a business transaction. A caller sets
 * Input.Id and the optional audit flag, ExecuteInternal passes both to the repository's GetById
 * and stores the single result in Output.QueryResult, and CreditQueueManagement records a credit
 * event named after the transaction.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class SupplierInvitationGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// The default constructor is never billable and uses the name
        /// "FenlalioReceiver.Core.SupplierInvitationGetById".
        /// </summary>
        public SupplierInvitationGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SupplierInvitationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor has received the fixed name and the context objects.
            this.SetEventInfo();
        }
        /// <summary>
        /// Lets a derived class pass its own name and billable flag.
        /// </summary>
        public SupplierInvitationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public SupplierInvitationGetByIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SupplierInvitationGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        protected override void ExecuteInternal()
        {

            // Output is replaced on each run; Input must be set first, because Id and
            // GetAuditFields are read from it with no null check.
            this.Output = new SupplierInvitationGetByIdBusinessTransactionOuput();
            // Id is a non-nullable long, so an Input whose Id was never assigned sends 0; what
            // comes back for an unknown Id is decided by the repository.
            this.Output.QueryResult = SupplierInvitationGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);

        }  //ExecuteInternal

        protected override void CreditQueueManagement()
        {
            // E.g. the default name yields the event
            // "FenlalioReceiver.Core.SupplierInvitationGetByIdEvent"; the detail is
            // CreditInfoDetail, or UniqueId as text when that is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //SupplierInvitationGetByIdBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
