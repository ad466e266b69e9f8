namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction AlertGroupRecipientGetAll.
    /// </summary>
    public class AlertGroupRecipientGetAllBusinessTransactionInput : AlertGroupRecipientGetAllBusinessTransactionInputGenerated
    {
    }
}
