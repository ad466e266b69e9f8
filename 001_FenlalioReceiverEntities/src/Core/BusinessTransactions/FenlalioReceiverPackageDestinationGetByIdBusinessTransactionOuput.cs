/*
 * Result holder for the package-destination lookup by key: QueryResult takes whatever the
 * repository's GetById returns, on top of the members inherited from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageDestinationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public FenlalioReceiverPackageDestination QueryResult { get; set; }
    }

    public class FenlalioReceiverPackageDestinationGetByIdBusinessTransactionOuput : FenlalioReceiverPackageDestinationGetByIdBusinessTransactionOuputGenerated
    {
    }
}
