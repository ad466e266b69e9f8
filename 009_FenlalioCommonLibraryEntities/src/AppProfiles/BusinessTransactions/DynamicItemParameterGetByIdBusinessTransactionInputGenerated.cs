/*
 * Input for the DynamicItemParameter GetById transaction: the long Id to fetch and a nullable
 * GetAuditFields flag. Both go unchanged to Repository.GetById.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterGetByIdBusinessTransactionInputGenerated
    {
        #region Properties
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
        #endregion        
    }

    public class DynamicItemParameterGetByIdBusinessTransactionInput : DynamicItemParameterGetByIdBusinessTransactionInputGenerated 
    {
    }
}
