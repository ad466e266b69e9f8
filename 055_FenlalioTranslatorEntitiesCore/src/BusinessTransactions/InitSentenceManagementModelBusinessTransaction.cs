/*
 * Extends the generated sentence-management initializer with a second lookup. After the base
 * search fills Output.MatchingResult, it runs a nested SentenceGetAvailableTranslations
 * transaction over the matched sentence ids and stores that query result in
 * Output.AvailableTranslations. Each constructor calls SetEventInfo after the base constructor has
 * already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitSentenceManagementModelBusinessTransaction : InitSentenceManagementModelBusinessTransactionGenerated
	{
		public InitSentenceManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
						:base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

        public InitSentenceManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public InitSentenceManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
						:base(btName, applicationInfo,  sessionInfo,  processInfo, isBillable)
		{
			SetEventInfo();
		}



	    protected override void ExecuteInternal()
	    {
	        // The base run must come first, because it creates Output and fills MatchingResult,
	        // which the lookup below reads.
	        base.ExecuteInternal();
	        // With no matches the nested transaction is skipped entirely, and
	        // AvailableTranslations stays null.
	        if (Output != null && Output.MatchingResult != null && Output.MatchingResult.Count > 0)
	        {
	            // The nested transaction shares this one's CurrentContext and is disposed when the
	            // block ends.
	            using (var getTransactionRecords = new SentenceGetAvailableTranslationsBusinessTransaction(CurrentContext))
	            {
	                getTransactionRecords.Input = new SentenceGetAvailableTranslationsBusinessTransactionInput();
	                getTransactionRecords.Input.QueryParameters =
	                    new SentenceGetAvailableTranslationsQueryParameters();
	                
					// One id is added per matched row, in result order; for example, three matches
					// give three ids.
					getTransactionRecords.Input.QueryParameters.SentenceIds = new CommonLibrary.Collections.EntityIdListDataRecord();
					foreach (var result in Output.MatchingResult)
	                {
						getTransactionRecords.Input.QueryParameters.SentenceIds.Add(result.Id);
	                }

	                getTransactionRecords.Execute();

	                // Output of the nested transaction is read right after Execute, and its
	                // QueryResult replaces any previous AvailableTranslations.
	                Output.AvailableTranslations = getTransactionRecords.Output.QueryResult;
	            }
	        }
	    }
	}


}
