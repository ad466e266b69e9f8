using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the input of business transaction InitRefreshContextModel.
    /// </summary>
    public class InitRefreshContextModelBusinessTransactionInput : InitRefreshContextModelBusinessTransactionInputGenerated
    {
    }
}
