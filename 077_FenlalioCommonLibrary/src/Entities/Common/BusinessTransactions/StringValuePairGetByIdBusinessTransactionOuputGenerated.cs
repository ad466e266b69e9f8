using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById OutPut
    /// </summary>
    public class StringValuePairGetByIdBusinessTransactionOuputGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Query Output
        /// </summary>
        public Fenlalio.CommonLibrary.Entities.Common.StringValuePair QueryResult { get; set; }

    }
}
