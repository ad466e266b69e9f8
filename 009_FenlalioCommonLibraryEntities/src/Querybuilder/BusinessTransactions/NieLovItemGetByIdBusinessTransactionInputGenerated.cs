/*
 * Id defaults to 0 when unset because it is a non-nullable long. GetAuditFields may stay null.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetByIdBusinessTransactionInputGenerated
    {
        public System.Int64 Id { get; set; }
        public Boolean? GetAuditFields { get; set; }
    }
}
