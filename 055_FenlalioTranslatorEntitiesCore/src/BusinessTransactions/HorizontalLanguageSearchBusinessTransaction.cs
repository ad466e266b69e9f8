/*
 * Concrete horizontal language search, the plain search that the garbage manager init also calls
 * directly on the repository. Input, Output, execution and credit logic sit in the generated base;
 * each constructor forwards to it and calls SetEventInfo once more.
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
	public class HorizontalLanguageSearchBusinessTransaction : HorizontalLanguageSearchBusinessTransactionGenerated
	{
		public HorizontalLanguageSearchBusinessTransaction (  ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Reuses the parent's application, session and process info so the search runs inside the
		/// creating transaction; parent must be non-null.
		/// </summary>
		public HorizontalLanguageSearchBusinessTransaction (BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public HorizontalLanguageSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}
}
