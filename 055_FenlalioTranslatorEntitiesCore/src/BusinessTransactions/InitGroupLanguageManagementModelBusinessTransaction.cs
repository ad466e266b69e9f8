/*
 * Concrete init transaction for the sentence group language management screen. ExecuteInternal
 * first runs the generated logic, which defaults search parameters, picks an ordering and folder
 * and runs a search, then runs a child SentenceGroupIndexedSearch transaction with the same
 * parameters and stores its rows in Output.MatchingResult.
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
	public class InitGroupLanguageManagementModelBusinessTransaction : InitGroupLanguageManagementModelBusinessTransactionGenerated
	{
		public InitGroupLanguageManagementModelBusinessTransaction (  ApplicationInfo applicationInfo,
			SessionInfo sessionInfo,
			ProcessInfo processInfo) : base (applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		public InitGroupLanguageManagementModelBusinessTransaction (BusinessTransaction parent) : base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitGroupLanguageManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo,
			SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			// Must run first: it creates Output and fills a missing InitialSearchParameters, and
			// both are read below.
			base.ExecuteInternal();
			
			// execute the sentence group search to get the results and populate the output			
			using(SentenceGroupIndexedSearchBusinessTransaction bt = new SentenceGroupIndexedSearchBusinessTransaction(BusinessTransaction.CurrentContext))
			{
				bt.Input = new SentenceGroupIndexedSearchBusinessTransactionInput();
				// Gets the parameters after the base step set paging defaults and OrderParam.
				bt.Input.QueryParameters = Input.InitialSearchParameters;
				
				bt.Execute();
				
				// Overwrites the MatchingResult the base step stored; read inside the using block,
				// before bt is disposed.
				Output.MatchingResult = bt.Output.QueryResult;
			}
		}		
	}
}
