/*
 * Runs the InitCompanyBusinessCardsModel step as a business transaction. Executing it replaces
 * Output with a new object whose Card, CardType and CardLocation are left null, and it never reads
 * Input, which has no members. Credit handling sends one event named after the transaction, with a
 * detail string that falls back to the transaction's unique id. The constructors either use the
 * registered name and non-billable, take a name and billing flag from the caller, or copy their
 * context from a parent transaction.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
    /// <summary>
    /// Base for the operation registered as
    /// "CommonLibrary.Businesscards.InitCompanyBusinessCardsModel". Like its sibling operations,
    /// it starts the screen's output empty.
    /// </summary>
    public abstract class InitCompanyBusinessCardsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Passing false makes a transaction with the default name non-billable; a caller that
		/// needs billing or a different name uses the five-argument constructor instead.
		/// </summary>
		public InitCompanyBusinessCardsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Businesscards.InitCompanyBusinessCardsModel", applicationInfo, sessionInfo, processInfo, false) 
		{
			this.SetEventInfo();
		}

		public InitCompanyBusinessCardsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			this.SetEventInfo();
		}		

		public InitCompanyBusinessCardsModelBusinessTransactionInput Input { get; set; }

		public InitCompanyBusinessCardsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // The output always starts empty, as in InitCompanyBusinessCardModel.
            Output = new InitCompanyBusinessCardsModelBusinessTransactionOuput();
        }

        /// <summary>
        /// With the default name this gives
        /// "CommonLibrary.Businesscards.InitCompanyBusinessCardsModelEvent"; a whitespace-only
        /// CreditInfoDetail counts as missing, and UniqueId.ToString() is sent in its place.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}


	public class InitCompanyBusinessCardsModelBusinessTransaction : InitCompanyBusinessCardsModelBusinessTransactionGenerated
	{
		public InitCompanyBusinessCardsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
			this.SetEventInfo();
		}

        /// <summary>
        /// Only the parent's application, session and process info carry over; the name is the
        /// registered default and billing is off.
        /// </summary>
        public InitCompanyBusinessCardsModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public InitCompanyBusinessCardsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
}
