/*
 * Parameters for the package-destination lookup by key: Id picks the record, and the nullable
 * GetAuditFields flag is handed unchanged to the repository's GetById, even when it is null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageDestinationGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioReceiverPackageDestinationGetByIdBusinessTransactionInput : FenlalioReceiverPackageDestinationGetByIdBusinessTransactionInputGenerated
    {
    }
}
