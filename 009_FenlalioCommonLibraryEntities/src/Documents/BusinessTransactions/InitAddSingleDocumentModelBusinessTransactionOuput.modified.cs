using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitAddSingleDocumentModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitAddSingleDocumentModelBusinessTransactionOuput : InitAddSingleDocumentModelBusinessTransactionOuputGenerated
    {
    }
}
