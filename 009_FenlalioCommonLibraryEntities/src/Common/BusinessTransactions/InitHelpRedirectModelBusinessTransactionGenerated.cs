/*
 * Generated base for the help-redirect transaction. It holds the typed Input and Output and
 * defaults the name to "CommonLibrary.Common.InitHelpRedirectModel" with billing off. Neither the
 * Input type nor the Output type carries data members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitHelpRedirectModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitHelpRedirectModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitHelpRedirectModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitHelpRedirectModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitHelpRedirectModelBusinessTransactionInput Input { get; set; }
		public InitHelpRedirectModelBusinessTransactionOuput Output { get; set; }

		protected override void CreditQueueManagement()
		{
			// Reports under Name plus "Event", using CreditInfoDetail as the detail, or UniqueId
			// as text when it is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
