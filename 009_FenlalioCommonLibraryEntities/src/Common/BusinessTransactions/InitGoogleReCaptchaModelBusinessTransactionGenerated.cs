/*
 * Generated base for the reCAPTCHA transaction. It holds the typed Input and Output and defaults
 * the name to "CommonLibrary.Common.InitGoogleReCaptchaModel" with billing off. Unlike the other
 * generated bases here, it defines no execution step and leaves Output to the concrete class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

// string, date, datetime, double, int, bool, timespan, byte[]

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	// Business transaction - next generation
	public abstract partial class InitGoogleReCaptchaModelBusinessTransactionGenerated : BusinessTransaction
	{
		
		public InitGoogleReCaptchaModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.InitGoogleReCaptchaModel", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public InitGoogleReCaptchaModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public InitGoogleReCaptchaModelBusinessTransactionInput Input { get; set; }
		public InitGoogleReCaptchaModelBusinessTransactionOuput Output { get; set; }

		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event". When CreditInfoDetail is null, empty or
			// whitespace, UniqueId as text is sent as the detail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
		}

		#region BT Relations

		#endregion



	}
}
