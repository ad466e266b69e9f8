/*
 * Carries only the nullable audit flag, which is passed unchanged to Repository.GetAll.
 */
using System;
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetAllBusinessTransactionInputGenerated
    {
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }
}
