/*
 * Declares the input and output types of the contract documents confidentiality transaction as
 * empty subclasses, so all their members come from their bases.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Tag = Fenlalio.CommonLibrary.Entities.Documents.Tag;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// The transaction's Input and Output properties are typed to these two classes, so members
    /// added here reach callers directly.
    /// </summary>
    public class GetContractDocumentsConfidentialityBusinessTransactionInput : GetContractDocumentsConfidentialityBusinessTransactionInputGenerated
    {

    }

    public class GetContractDocumentsConfidentialityBusinessTransactionOuput : GetContractDocumentsConfidentialityBusinessTransactionOuputGenerated
    {

    }
}
