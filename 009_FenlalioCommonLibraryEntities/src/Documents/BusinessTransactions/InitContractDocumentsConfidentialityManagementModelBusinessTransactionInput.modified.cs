using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput business logic contract input
	/// </summary>
    public class InitContractDocumentsConfidentialityManagementModelBusinessTransactionInput : InitContractDocumentsConfidentialityManagementModelBusinessTransactionInputGenerated
    {
    }
}
