/*
 * Input holding the three change sets for one package destination save. Any of them may be null or
 * empty, and it is then skipped.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageDestinationBusinessTransactionInputGenerated
    {
        public CustomList<FenlalioReceiverPackageDestination> EntitiesToCreate { get; set; }
        public CustomList<FenlalioReceiverPackageDestination> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Records to delete are named only by their Int64 id.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    public class CUDFenlalioReceiverPackageDestinationBusinessTransactionInput : CUDFenlalioReceiverPackageDestinationBusinessTransactionInputGenerated {}
}
