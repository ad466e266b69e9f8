/*
 * Result of the package owner lookup by key: QueryResult holds whatever the repository's GetById
 * returns, next to the members inherited from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageOwnerGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiverPackageOwner QueryResult { get; set; }
    }

    public class FenlalioReceiverPackageOwnerGetByIdBusinessTransactionOuput : FenlalioReceiverPackageOwnerGetByIdBusinessTransactionOuputGenerated
    {
    }
}
