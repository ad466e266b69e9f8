using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheDetail OutPut
    /// </summary>
    public class SingleCacheDetailBusinessTransactionOuputGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Result
        /// </summary>
        public string Result { get; set; }

    }
}
