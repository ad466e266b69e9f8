/*
 * Id is a non-nullable long that defaults to 0. GetAuditFields is nullable and may remain null.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetByIdBusinessTransactionInputGenerated
    {
        public System.Int64 Id { get; set; }
        public Boolean? GetAuditFields { get; set; }
    }
}
