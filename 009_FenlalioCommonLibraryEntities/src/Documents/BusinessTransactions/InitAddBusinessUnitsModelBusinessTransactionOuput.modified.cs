using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitAddBusinessUnitsModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitAddBusinessUnitsModelBusinessTransactionOuput : InitAddBusinessUnitsModelBusinessTransactionOuputGenerated
    {
    }
}
