/*
 * Change sets for one package owner save. A null or empty list simply means there is no change of
 * that kind.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageOwnerBusinessTransactionInputGenerated
    {
        public CustomList<FenlalioReceiverPackageOwner> EntitiesToCreate { get; set; }
        public CustomList<FenlalioReceiverPackageOwner> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Owners to delete are identified by Int64 id alone.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    public class CUDFenlalioReceiverPackageOwnerBusinessTransactionInput : CUDFenlalioReceiverPackageOwnerBusinessTransactionInputGenerated {}
}
