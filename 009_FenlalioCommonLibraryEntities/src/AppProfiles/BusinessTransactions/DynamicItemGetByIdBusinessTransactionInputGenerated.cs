/*
 * Input for the DynamicItem GetById transaction: the long Id to look up and a nullable
 * GetAuditFields flag. Both are passed as they are to Repository.GetById.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemGetByIdBusinessTransactionInputGenerated
    {
        #region Properties
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
        #endregion        
    }

    public class DynamicItemGetByIdBusinessTransactionInput : DynamicItemGetByIdBusinessTransactionInputGenerated 
    {
    }
}
