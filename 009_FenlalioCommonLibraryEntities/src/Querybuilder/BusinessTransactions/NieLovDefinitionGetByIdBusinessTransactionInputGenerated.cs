/*
 * Id is a non-nullable long that defaults to 0 when unset. GetAuditFields is nullable and may stay
 * null.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetByIdBusinessTransactionInputGenerated
    {
        public System.Int64 Id { get; set; }
        public Boolean? GetAuditFields { get; set; }
    }
}
