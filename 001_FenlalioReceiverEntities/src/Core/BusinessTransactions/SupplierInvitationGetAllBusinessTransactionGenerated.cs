/*
 * Reads every stored supplier invitation as a business transaction. A caller sets Input,
 * ExecuteInternal asks the SupplierInvitation repository for all rows and stores the list in
 * Output.QueryResult, and CreditQueueManagement records a credit event named after the
 * transaction.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class SupplierInvitationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// The default constructor is never billable and uses the name
        /// "FenlalioReceiver.Core.SupplierInvitationGetAll".
        /// </summary>
        public SupplierInvitationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SupplierInvitationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor has received the fixed name and the context objects.
            this.SetEventInfo();
        }
        /// <summary>
        /// Lets a derived class pass its own name and billable flag.
        /// </summary>
        public SupplierInvitationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public SupplierInvitationGetAllBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SupplierInvitationGetAllBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        protected override void ExecuteInternal()
        {

            // Output is rebuilt on each execution, so a second run replaces the first result;
            // Input must already be set, since it is read without a null check.
            this.Output = new SupplierInvitationGetAllBusinessTransactionOuput();
            // The nullable audit flag reaches the repository unchanged, so its handling of null
            // decides the default.
            this.Output.QueryResult = SupplierInvitationGenerated.Repository.GetAll(this.Input.GetAuditFields);

        }  //ExecuteInternal

        protected override void CreditQueueManagement()
        {
            // E.g. the default name yields the event
            // "FenlalioReceiver.Core.SupplierInvitationGetAllEvent"; the detail is
            // CreditInfoDetail, or UniqueId as text when that is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //SupplierInvitationGetAllBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
