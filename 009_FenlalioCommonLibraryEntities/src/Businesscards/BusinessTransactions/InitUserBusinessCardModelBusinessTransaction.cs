/*
 * Runs the InitUserBusinessCardModel step as a business transaction. Executing it puts a new,
 * empty output in place and does not read Input. Credit handling reports one event whose name
 * comes from the transaction name. The abstract base uses the registered name and non-billable
 * unless the caller supplies both. The concrete class adds a constructor that takes its context
 * from a parent transaction, and SetEventInfo runs in the base constructor and again in the
 * concrete one.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Businesscards.BusinessTransactions
{
    public abstract class InitUserBusinessCardModelBusinessTransactionGenerated : BusinessTransaction
	{
		public InitUserBusinessCardModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Businesscards.InitUserBusinessCardModel", applicationInfo, sessionInfo, processInfo, false) 
		{
			this.SetEventInfo();
		}

		public InitUserBusinessCardModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
		{
			this.SetEventInfo();
		}		

		public InitUserBusinessCardModelBusinessTransactionInput Input { get; set; }

		public InitUserBusinessCardModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Any earlier Output is dropped, and the new object holds only what
            // BusinessTransactionOutput gives it by default.
            Output = new InitUserBusinessCardModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // With the default name the event is
            // "CommonLibrary.Businesscards.InitUserBusinessCardModelEvent"; a null, empty or
            // whitespace CreditInfoDetail makes UniqueId's text the detail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}


	public class InitUserBusinessCardModelBusinessTransaction : InitUserBusinessCardModelBusinessTransactionGenerated
	{
		public InitUserBusinessCardModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) 
		{
			this.SetEventInfo();
		}

        /// <summary>
        /// The parent is dereferenced here, so it must not be null; it passes on only its three
        /// context objects, not its name or billing flag.
        /// </summary>
        public InitUserBusinessCardModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public InitUserBusinessCardModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
	}
}
