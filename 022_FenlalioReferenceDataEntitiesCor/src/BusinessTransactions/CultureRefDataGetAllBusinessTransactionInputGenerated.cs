namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using Fenlalio.CommonLibrary;
    using System;
    using Fenlalio.CommonLibrary.Collections;


    /// <summary>
    /// Business Transaction Primary Input Params
    /// </summary>
    public class CultureRefDataGetAllBusinessTransactionInputGenerated 
    {

        #region Properties ....................................................
        /// <value>The True if the audit fields will be included on the results.</value>
        public Nullable<Boolean> GetAuditFields { get; set; }
        #endregion ............................................................
   }
}
