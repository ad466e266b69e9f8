/*
 * Carries the parameters of the envelope lookup by key: Id selects the record, and GetAuditFields
 * is a nullable flag that ExecuteInternal hands unchanged to the repository's GetById.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class FenlalioReceiverEnvelopeGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }
        public Nullable<Boolean> GetAuditFields { get; set; }
    }

    public class FenlalioReceiverEnvelopeGetByIdBusinessTransactionInput : FenlalioReceiverEnvelopeGetByIdBusinessTransactionInputGenerated
    {
    }
}
