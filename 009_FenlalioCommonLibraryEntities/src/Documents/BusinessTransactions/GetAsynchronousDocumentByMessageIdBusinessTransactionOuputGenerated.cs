/*
 * Holds the single result set that the repository returns for the requested message id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class GetAsynchronousDocumentByMessageIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public GetAsynchronousDocumentByMessageIdQueryResultSet QueryResult{ get; set; }
	}
}
