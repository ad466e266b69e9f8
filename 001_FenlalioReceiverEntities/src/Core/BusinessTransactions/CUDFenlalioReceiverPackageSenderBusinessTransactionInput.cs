/*
 * Input for one package sender save. Each change list is optional and is skipped when null or
 * empty.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class CUDFenlalioReceiverPackageSenderBusinessTransactionInputGenerated
    {
        public CustomList<FenlalioReceiverPackageSender> EntitiesToCreate { get; set; }
        public CustomList<FenlalioReceiverPackageSender> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Senders to delete are given only as Int64 ids.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    public class CUDFenlalioReceiverPackageSenderBusinessTransactionInput : CUDFenlalioReceiverPackageSenderBusinessTransactionInputGenerated {}
}
