using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Class for the output of business transaction LovMasterGetAll.
    /// </summary>
    public class LovMasterGetAllBusinessTransactionOuput : LovMasterGetAllBusinessTransactionOuputGenerated
    {
    }
}
