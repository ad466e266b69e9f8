using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// GetSignatureIdBusinessTransactionOuput business logic contract output
	/// </summary>
    public class GetSignatureIdBusinessTransactionOuput : GetSignatureIdBusinessTransactionOuputGenerated
    {
    }
}
