/*
 * Concrete reCAPTCHA transaction whose execution step creates an empty output and turns off log
 * creation for the run.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitGoogleReCaptchaModelBusinessTransaction : InitGoogleReCaptchaModelBusinessTransactionGenerated
	{
		public InitGoogleReCaptchaModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public InitGoogleReCaptchaModelBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitGoogleReCaptchaModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		/// <summary>
		/// The generated base defines no execution step, so this override is what assigns Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
		    Output                          = new InitGoogleReCaptchaModelBusinessTransactionOuput();
		    // PreviousUrl and responseKey on the new Output are left null here.
		    this.ShouldCreateLog            = false;
		}

		#region BT Relations

		#endregion

	}
}
