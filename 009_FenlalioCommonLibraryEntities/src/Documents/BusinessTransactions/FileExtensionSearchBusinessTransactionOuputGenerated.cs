/*
 * Holds the result rows of a file extension search, one FileExtensionSearchQueryResultSet per list
 * entry.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileExtensionSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<FileExtensionSearchQueryResultSet> QueryResult{ get; set; }
	}
}
