/*
 * A single nullable flag, so an unset value reaches the repository as null rather than false.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class NieLovDefinitionGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields { get; set; }
    }
}
