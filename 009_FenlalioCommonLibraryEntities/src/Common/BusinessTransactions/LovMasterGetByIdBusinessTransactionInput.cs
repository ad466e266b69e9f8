using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterGetById - Get LovMasters By Id - Gets the LovMaster by id
    /// </summary>
    public class LovMasterGetByIdBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.LovMasterGetByIdBusinessTransactionInputGenerated
    {
    }
}
