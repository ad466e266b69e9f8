namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using Fenlalio.CommonLibrary;
    using System;
    using Fenlalio.CommonLibrary.Collections;


    /// <summary>
    /// Business Transaction Primary Input Params
    /// </summary>
    public class CurrencyRefDataGetByIdBusinessTransactionInputGenerated 
    {

        #region Properties ....................................................
        /// <summary>
        /// Identifier of an entity.
        /// </summary>
        /// <value>Identifier of an entity.</value>
        public String Code { get; set; }
        /// <value>The True if the audit fields will be included on the results.</value>
        public Nullable<Boolean> GetAuditFields { get; set; }
        #endregion ............................................................
   }
}
