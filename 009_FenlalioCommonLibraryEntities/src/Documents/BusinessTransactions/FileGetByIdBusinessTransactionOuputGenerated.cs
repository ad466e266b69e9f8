/*
 * Holds the single File entity that the repository's GetById returns for the requested Id.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class FileGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public File QueryResult{ get; set; }
	}
}
