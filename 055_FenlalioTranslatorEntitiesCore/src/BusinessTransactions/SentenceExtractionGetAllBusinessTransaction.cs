/*
 * Concrete transaction that returns every SentenceExtraction. The query itself lives in the
 * generated base, and these constructors only pass the context through and register event info.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetAllBusinessTransaction : SentenceExtractionGetAllBusinessTransactionGenerated
	{
		#region Constructors

		public SentenceExtractionGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
				: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs under the same application, session and process context as the parent transaction,
		/// so it can be used as a child step.
		/// </summary>
		public SentenceExtractionGetAllBusinessTransaction(BusinessTransaction parent)
				: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SentenceExtractionGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#endregion  // Constructors
	}
}
