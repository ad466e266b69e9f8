/*
 * Generated base for the error-page transaction. It holds the typed Input and Output and defaults
 * the name to "CommonLibrary.Common.InitErrorPageModel" with billing off. Each run starts by
 * replacing Output with an empty instance.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitErrorPageModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitErrorPageModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitErrorPageModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a subclass pass its own name and billing flag instead of the defaults.
		/// </summary>
		public InitErrorPageModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitErrorPageModelBusinessTransactionInput Input { get; set; }
		public InitErrorPageModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new InitErrorPageModelBusinessTransactionOuput();

		}
		

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so a Name of "A.B" gives "A.BEvent". When
			// CreditInfoDetail is null, empty or whitespace, UniqueId as text is sent instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
