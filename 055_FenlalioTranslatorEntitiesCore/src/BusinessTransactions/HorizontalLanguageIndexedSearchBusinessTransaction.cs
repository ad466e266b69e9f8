/*
 * Concrete indexed search over horizontal languages that callers create and run; the Input,
 * Output, query call and credit logic live in the abstract generated base. Each of the three
 * constructors forwards to a base constructor and then calls SetEventInfo again, after the base
 * constructor has already called it.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class HorizontalLanguageIndexedSearchBusinessTransaction : HorizontalLanguageIndexedSearchBusinessTransactionGenerated
	{
		public HorizontalLanguageIndexedSearchBusinessTransaction (  ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Copies the parent's application, session and process info, so the nested search runs in
		/// the creating transaction's context; parent must not be null.
		/// </summary>
		public HorizontalLanguageIndexedSearchBusinessTransaction (BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalLanguageIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
