using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitAddUsersModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitAddUsersModelBusinessTransactionOuput : InitAddUsersModelBusinessTransactionOuputGenerated
    {
    }
}
