/*
 * One nullable flag; if it is left unset, null is passed on rather than false.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovItemGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields { get; set; }
    }
}
