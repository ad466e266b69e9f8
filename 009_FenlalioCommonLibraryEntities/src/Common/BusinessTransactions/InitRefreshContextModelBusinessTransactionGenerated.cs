/*
 * Generated abstract base for the refresh-context transaction. It holds the typed Input and Output
 * and defaults the name to "CommonLibrary.Common.InitRefreshContextModel" with billing off. Its
 * execution step replaces Output with a fresh instance on each run. Being abstract, it runs only
 * through a subclass.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitRefreshContextModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitRefreshContextModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitRefreshContextModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a subclass pass its own name and billing flag instead of the defaults.
		/// </summary>
		public InitRefreshContextModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitRefreshContextModelBusinessTransactionInput Input { get; set; }
		public InitRefreshContextModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new InitRefreshContextModelBusinessTransactionOuput();

		}
		

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so "A.B" gives "A.BEvent". A null, empty or
			// whitespace CreditInfoDetail is replaced by UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
