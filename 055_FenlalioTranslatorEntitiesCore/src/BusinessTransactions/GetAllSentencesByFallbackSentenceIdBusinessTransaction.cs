/*
 * Declares the runnable transaction for a query that takes one QueryParameters object and returns
 * a list of Sentence, along with the query's input and output shapes. The transaction class only
 * supplies constructors. Each one passes its context objects to the generated base and then calls
 * SetEventInfo. The input holds nothing but QueryParameters, and the output exposes the sentences
 * as QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetAllSentencesByFallbackSentenceIdBusinessTransaction : GetAllSentencesByFallbackSentenceIdBusinessTransactionGenerated
	{
        public GetAllSentencesByFallbackSentenceIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from an existing one by reusing the parent's ApplicationInfo,
        /// SessionInfo and ProcessInfo, so both run in the same context. The parent must not be
        /// null, because its properties are read directly in the base call.
        /// </summary>
        public GetAllSentencesByFallbackSentenceIdBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetAllSentencesByFallbackSentenceIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
	}
	/// <summary>
	/// Request shape for the query. Callers fill QueryParameters before the transaction runs.
	/// </summary>
	public class GetAllSentencesByFallbackSentenceIdBusinessTransactionInputGenerated
	{	
		public GetAllSentencesByFallbackSentenceIdQueryParameters QueryParameters { get; set; }
	}
	
	public class GetAllSentencesByFallbackSentenceIdBusinessTransactionInput : GetAllSentencesByFallbackSentenceIdBusinessTransactionInputGenerated
	{	
	}
	public class GetAllSentencesByFallbackSentenceIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Holds the returned sentences. It stays null until something assigns it.
		/// </summary>
		public CustomList<Sentence> QueryResult { get; set; }
	}
	
	public class GetAllSentencesByFallbackSentenceIdBusinessTransactionOuput : GetAllSentencesByFallbackSentenceIdBusinessTransactionOuputGenerated
	{	
		
	}
}
