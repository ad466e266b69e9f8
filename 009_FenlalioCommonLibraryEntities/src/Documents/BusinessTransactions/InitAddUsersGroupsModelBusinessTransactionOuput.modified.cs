using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitAddUsersGroupsModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitAddUsersGroupsModelBusinessTransactionOuput : InitAddUsersGroupsModelBusinessTransactionOuputGenerated
    {
    }
}
