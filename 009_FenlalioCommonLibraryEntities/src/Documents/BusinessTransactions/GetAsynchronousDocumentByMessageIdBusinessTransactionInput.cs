using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions {
	public partial class GetAsynchronousDocumentByMessageIdBusinessTransactionInput : GetAsynchronousDocumentByMessageIdBusinessTransactionInputGenerated{
		
	}
}
