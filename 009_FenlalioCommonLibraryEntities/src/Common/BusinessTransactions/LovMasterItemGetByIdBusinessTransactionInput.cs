using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_LovMasterItemGetById - Get LovMaster Item By Id - returns the lovmastertiem by id
    /// </summary>
    public class LovMasterItemGetByIdBusinessTransactionInput : Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.LovMasterItemGetByIdBusinessTransactionInputGenerated
    {
    }
}
