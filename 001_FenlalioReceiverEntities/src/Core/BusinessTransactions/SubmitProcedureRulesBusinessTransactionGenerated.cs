/*
 * Carries the Input with the caller's ProcedureRules and an Output with a Success flag. The
 * derived class's ExecuteInternal saves those rules through FileFactory and then sets Success, so
 * Success stays false if the save throws.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Abstract base for storing procedure rules that a caller supplies. It carries the fixed name
    /// "FenlalioReceiver.Core.SubmitProcedureRules", which is also used for credit accounting.
    /// </summary>
    public abstract class SubmitProcedureRulesBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// Billable is always false through this constructor.
        /// </summary>
        public SubmitProcedureRulesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SubmitProcedureRules", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Passes a derived class's chosen name and billable flag to the base unchanged.
        /// </summary>
        public SubmitProcedureRulesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public SubmitProcedureRulesBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SubmitProcedureRulesBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        /// <summary>
        /// The credit event name comes from Name, so it follows whichever constructor set it.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // E.g. the default name gives "FenlalioReceiver.Core.SubmitProcedureRulesEvent"; the
            // detail is CreditInfoDetail, or UniqueId as text when that is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //SubmitProcedureRulesBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
