/*
 * Result of the package lookup by key: QueryResult is set to whatever the repository's GetById
 * returns, alongside the members inherited from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiverPackage QueryResult { get; set; }
    }

    public class FenlalioReceiverPackageGetByIdBusinessTransactionOuput : FenlalioReceiverPackageGetByIdBusinessTransactionOuputGenerated
    {
    }
}
