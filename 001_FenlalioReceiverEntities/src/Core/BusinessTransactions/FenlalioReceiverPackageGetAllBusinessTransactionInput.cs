/*
 * Input for reading all packages: the single nullable GetAuditFields flag that ExecuteInternal
 * forwards as-is to the repository's GetAll.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageGetAllBusinessTransactionInputGenerated
    {
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioReceiverPackageGetAllBusinessTransactionInput : FenlalioReceiverPackageGetAllBusinessTransactionInputGenerated
    {
    }
}
