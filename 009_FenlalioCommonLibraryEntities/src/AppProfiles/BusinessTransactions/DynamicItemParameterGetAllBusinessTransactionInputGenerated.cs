/*
 * Input for the DynamicItemParameter GetAll transaction: a nullable GetAuditFields flag that
 * ExecuteInternal forwards unchanged to Repository.GetAll.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class DynamicItemParameterGetAllBusinessTransactionInputGenerated
    {
        #region Properties
        public Nullable<bool> GetAuditFields { get; set; }
        #endregion        
    }

    public class DynamicItemParameterGetAllBusinessTransactionInput : DynamicItemParameterGetAllBusinessTransactionInputGenerated 
    {
    }
}
