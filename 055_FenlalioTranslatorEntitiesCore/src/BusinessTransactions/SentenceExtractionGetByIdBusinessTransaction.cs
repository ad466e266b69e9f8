/*
 * Concrete transaction that loads one SentenceExtraction by id. The lookup lives in the generated
 * base, and these constructors only forward the context and register event info.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceExtractionGetByIdBusinessTransaction : SentenceExtractionGetByIdBusinessTransactionGenerated
	{
		#region Constructors

		public SentenceExtractionGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
				: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Borrows the parent's application, session and process context so this lookup can run as
		/// a step inside another transaction.
		/// </summary>
		public SentenceExtractionGetByIdBusinessTransaction(BusinessTransaction parent)
				: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SentenceExtractionGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#endregion  // Constructors
	}
}
