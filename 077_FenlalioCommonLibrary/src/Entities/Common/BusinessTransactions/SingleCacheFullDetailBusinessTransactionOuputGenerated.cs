using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// SingleCacheFullDetail OutPut
    /// </summary>
    public class SingleCacheFullDetailBusinessTransactionOuputGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Result
        /// </summary>
        public string Result { get; set; }

    }
}
