/*
 * Output of reading all packages: QueryResult holds the CustomList returned by the repository's
 * GetAll, beside the members inherited from BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<FenlalioReceiverPackage> QueryResult { get; set; }
    }

    public class FenlalioReceiverPackageGetAllBusinessTransactionOuput : FenlalioReceiverPackageGetAllBusinessTransactionOuputGenerated
    {
    }
}
