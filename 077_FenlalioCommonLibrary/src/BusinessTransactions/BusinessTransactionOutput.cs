using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Class that represents the output of a business transaction.
    ///</summary>
    public class BusinessTransactionOutput
    {
    }
}
