/*
 * GetAuditFields is nullable, so the caller may leave it unset; its value, null included, goes
 * unchanged to the repository GetAll call.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public class CategoryRefDataGetAllBusinessTransactionInputGenerated
    {
        public Nullable<bool> GetAuditFields { get; set; } 
    }
}
