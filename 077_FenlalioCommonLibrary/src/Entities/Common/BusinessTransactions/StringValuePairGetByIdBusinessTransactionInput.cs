namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetById Custom Input
    /// </summary>
    public class StringValuePairGetByIdBusinessTransactionInput : StringValuePairGetByIdBusinessTransactionInputGenerated
    {
   
    }
}
