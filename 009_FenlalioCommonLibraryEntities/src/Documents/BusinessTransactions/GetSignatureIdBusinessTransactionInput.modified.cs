using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// GetSignatureIdBusinessTransactionInput business logic contract input
	/// </summary>
    public class GetSignatureIdBusinessTransactionInput : GetSignatureIdBusinessTransactionInputGenerated
    {
    }
}
