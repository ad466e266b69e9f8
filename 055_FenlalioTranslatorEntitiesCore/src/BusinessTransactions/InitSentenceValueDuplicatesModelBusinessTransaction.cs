/*
 * Concrete duplicates-screen initializer that inherits all behavior from its generated base and
 * adds only constructors. The parent overload copies the parent's application, session and process
 * info. Each constructor calls SetEventInfo after the base one has.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitSentenceValueDuplicatesModelBusinessTransaction : InitSentenceValueDuplicatesModelBusinessTransactionGenerated
	{
		public InitSentenceValueDuplicatesModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
						:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InitSentenceValueDuplicatesModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitSentenceValueDuplicatesModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
						:base(btName, applicationInfo,  sessionInfo,  processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
