/*
 * Builds the starting model for the garbage manager screen. The concrete class supplies
 * ExecuteInternal, while the generated base holds Input, Output, the transaction name and credit
 * handling. Execution reads no input and calls the repositories directly, not through child
 * transactions, filling Output with active vertical languages and active horizontal languages as
 * scopes.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitGarbageManagerModelBusinessTransaction : InitGarbageManagerModelBusinessTransactionGenerated
	{
		public InitGarbageManagerModelBusinessTransaction (  ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		public InitGarbageManagerModelBusinessTransaction (BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitGarbageManagerModelBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			// Only Languages and Scopes are filled; SelectedLanguageId, SelectedScopeId, FileId,
			// Format and NumberSentecesToDelete stay null.
			Output = new InitGarbageManagerModelBusinessTransactionOuput();
			Output.Languages = LanguageGenerated.Repository.GetVerticalLanguages(BaseStateEnum.Active, null);
			// Only State is set on the parameters, so every other search parameter keeps its
			// default; this is the same repository search
			// HorizontalLanguageSearchBusinessTransaction runs.
			Output.Scopes = HorizontalLanguageGenerated.Repository.HorizontalLanguageSearch(new HorizontalLanguageSearchQueryParameters { State = BaseStateEnum.Active });
		}
	}
}
