/*
 * Concrete translation-management initializer. Its generated base defines no ExecuteInternal, so
 * this class supplies one that only creates an empty Output. Constructors forward to the base and
 * call SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitTranslationManagementModelBusinessTransaction : InitTranslationManagementModelBusinessTransactionGenerated
	{
		public InitTranslationManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
						:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InitTranslationManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitTranslationManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
						:base(btName, applicationInfo,  sessionInfo,  processInfo, isBillable)
		{
			SetEventInfo();
		}


		/// <summary>
		/// No data is loaded: the output type has no members, so a new instance is all the screen
		/// receives.
		/// </summary>
		protected override void ExecuteInternal()
		{
		    Output = new InitTranslationManagementModelBusinessTransactionOuput();
		}






	}
}
