/*
 * Result of the duplicates initializer; it fills only Languages and leaves FindDuplicatesResults
 * and LanguageId null.
 */
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceValueDuplicatesModelBusinessTransactionOuputGenerated : CommonLibrary.BusinessTransactions.BusinessTransactionOutput  {
		public CustomList<GetVerticalLanguagesQueryResultSet> Languages { get; set; }		public CustomList<FindDuplicatesQueryResultSet> FindDuplicatesResults { get; set; }

	    public long? LanguageId { get; set; }
	}
}
