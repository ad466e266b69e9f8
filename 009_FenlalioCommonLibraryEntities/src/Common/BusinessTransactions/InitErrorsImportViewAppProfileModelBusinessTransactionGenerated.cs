/*
 * Generated base for the errors-import view transaction. It holds the typed Input and Output and
 * defaults the name to "CommonLibrary.Common.InitErrorsImportViewAppProfileModel" with billing
 * off. Its execution step only creates an empty Output, and the concrete class overrides that step
 * entirely.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitErrorsImportViewAppProfileModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitErrorsImportViewAppProfileModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitErrorsImportViewAppProfileModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Lets a subclass pass its own name and billing flag instead of the defaults.
		/// </summary>
		public InitErrorsImportViewAppProfileModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitErrorsImportViewAppProfileModelBusinessTransactionInput Input { get; set; }
		public InitErrorsImportViewAppProfileModelBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
			Output = new InitErrorsImportViewAppProfileModelBusinessTransactionOuput();

		}
		

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". The detail falls back to UniqueId as text when
			// CreditInfoDetail is null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
