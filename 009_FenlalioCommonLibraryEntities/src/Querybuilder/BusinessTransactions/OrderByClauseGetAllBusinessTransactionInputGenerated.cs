/*
 * A single nullable flag, so leaving it unset passes null rather than false.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class OrderByClauseGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields { get; set; }
    }
}
