/*
 * Holds the full list of File entities returned by the repository's GetAll call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<File> QueryResult{ get; set; }
	}
}
