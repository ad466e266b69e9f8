using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.BusinessUnits;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitAddBusinessUnitsModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitAddBusinessUnitsModelBusinessTransactionOuput : InitAddBusinessUnitsModelBusinessTransactionOuputGenerated
    {
    }
}
