using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using CodeMadeSimple.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Entities.Documents.Events;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	public partial class GenerateDocumentAsynchronousZipBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Never set by the ZIP execution.
		/// </summary>
		public string Success{ get; set; }
	}
}
