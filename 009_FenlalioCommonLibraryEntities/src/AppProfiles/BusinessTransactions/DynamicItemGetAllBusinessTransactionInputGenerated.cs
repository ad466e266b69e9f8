/*
 * Input for the DynamicItem GetAll transaction: one nullable GetAuditFields flag, which
 * ExecuteInternal passes unchanged to Repository.GetAll.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemGetAllBusinessTransactionInputGenerated
    {
        #region Properties
        public Nullable<bool> GetAuditFields { get; set; }
        #endregion        
    }

    public class DynamicItemGetAllBusinessTransactionInput : DynamicItemGetAllBusinessTransactionInputGenerated 
    {
    }
}
