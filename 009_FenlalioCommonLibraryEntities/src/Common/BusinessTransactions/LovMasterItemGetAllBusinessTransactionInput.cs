using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetAll - LovMasterItems - Get All - Gets all lovmasterItems
    /// </summary>
    public class LovMasterItemGetAllBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.LovMasterItemGetAllBusinessTransactionInputGenerated
    {
    }
}
