using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetAll OutPut
    /// </summary>
    public class StringValuePairGetAllBusinessTransactionOuputGenerated 
        : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Query Output
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<StringValuePair> QueryResult { get; set; }

    }
}
