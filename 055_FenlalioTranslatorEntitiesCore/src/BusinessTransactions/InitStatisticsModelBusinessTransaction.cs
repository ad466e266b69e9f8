/*
 * Concrete statistics-screen initializer. All work happens in the generated base, and these
 * constructors only forward their arguments and call SetEventInfo again. The parent overload
 * reuses the parent transaction's application, session and process info.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitStatisticsModelBusinessTransaction : InitStatisticsModelBusinessTransactionGenerated
	{
		public InitStatisticsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
						:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InitStatisticsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitStatisticsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
						:base(btName, applicationInfo,  sessionInfo,  processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
