using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetAll - LovMasterItems - Get All - Gets all lovmasterItems
    /// </summary>
    public class LovMasterItemGetAllBusinessTransactionOuput : LovMasterItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
