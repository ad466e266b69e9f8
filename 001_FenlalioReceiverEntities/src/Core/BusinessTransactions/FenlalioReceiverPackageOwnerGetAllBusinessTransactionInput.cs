/*
 * Input for listing package owners: just the nullable GetAuditFields flag, which ExecuteInternal
 * passes unchanged to the repository's GetAll, including when it is null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverPackageOwnerGetAllBusinessTransactionInputGenerated
    {
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioReceiverPackageOwnerGetAllBusinessTransactionInput : FenlalioReceiverPackageOwnerGetAllBusinessTransactionInputGenerated
    {
    }
}
