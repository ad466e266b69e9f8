using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.Entities;


using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using CustomList = Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Documents.Document>;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput business logic contract output
	/// </summary>
    public class InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuput : InitContractDocumentsConfidentialityManagementModelBusinessTransactionOuputGenerated
    {
    }
}
