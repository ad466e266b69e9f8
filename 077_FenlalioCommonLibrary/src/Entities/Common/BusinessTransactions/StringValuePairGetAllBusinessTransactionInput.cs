namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// StringValuePairGetAll Custom Input
    /// </summary>
    public class StringValuePairGetAllBusinessTransactionInput : StringValuePairGetAllBusinessTransactionInputGenerated
    {
   
    }
}
