/*
 * Generated base for the log-out transaction. It holds the typed Input and Output and defaults the
 * name to "CommonLibrary.Common.InitLogOutModel" with billing off. Its execution step only
 * replaces Output with an empty instance, which has no data members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitLogOutModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitLogOutModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitLogOutModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitLogOutModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitLogOutModelBusinessTransactionInput Input { get; set; }
		public InitLogOutModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new InitLogOutModelBusinessTransactionOuput();

		}
		

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so a Name of "A.B" gives "A.BEvent". A blank
			// CreditInfoDetail falls back to UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
