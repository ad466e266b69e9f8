/*
 * Holds the Int64 Id and nullable audit flag that ExecuteInternal passes to Repository.GetById.
 */
using System;
namespace Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions
{
    public class WhereClauseGetByIdBusinessTransactionInputGenerated
    {
        public Int64 Id { get; set; }
        public System.Nullable<System.Boolean> GetAuditFields { get; set; }
    }
}
