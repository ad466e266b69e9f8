namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;


    /// <summary>
    /// Business Transaction Primary Output Params
    /// </summary>
    public class CurrencyRefDataGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        #region Properties ....................................................
        /// <summary>
        /// Gets or sets the queried entities.
        /// </summary>
        /// <value>The queried entities.</value>
        public CurrencyRefData QueryResult { get; set; }
        #endregion ............................................................
   }
}
