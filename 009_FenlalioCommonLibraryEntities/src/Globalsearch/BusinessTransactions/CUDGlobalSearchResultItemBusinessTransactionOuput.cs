using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch.BusinessTransactions
{
    /// <summary>
    /// Class that represents a local business transaction output params.
    /// </summary>
    public class CUDGlobalSearchResultItemBusinessTransactionOuput : CUDGlobalSearchResultItemBusinessTransactionOuputGenerated
    {
    }
}
