/*
 * Holds the Int64 row Id to look up and a nullable audit-fields flag, where null means the flag
 * was not set.
 */
using System;
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class QueryResultRowItemGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }
}
