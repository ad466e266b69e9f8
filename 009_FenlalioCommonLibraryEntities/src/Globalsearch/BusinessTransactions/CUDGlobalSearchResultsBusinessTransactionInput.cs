using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Class that represents a local business transaction input params.
    /// </summary>
    public class CUDGlobalSearchResultsBusinessTransactionInput : CUDGlobalSearchResultsBusinessTransactionInputGenerated
    {
    }
}
