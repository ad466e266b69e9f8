namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    ///<summary>
    /// Class that represents the input of a business transaction.
    ///</summary>
    public class BusinessTransactionInput
    {
    }
}
