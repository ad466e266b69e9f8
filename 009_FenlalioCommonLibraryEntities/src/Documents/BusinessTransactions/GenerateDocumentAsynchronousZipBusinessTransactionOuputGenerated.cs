/*
 * Carries a Success string as the ZIP transaction's result value.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class GenerateDocumentAsynchronousZipBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public string Success{ get; set; }
	}
}
