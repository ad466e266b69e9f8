namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction AlertGroupRecipientGetById.
    /// </summary>
    public class AlertGroupRecipientGetByIdBusinessTransactionInput : AlertGroupRecipientGetByIdBusinessTransactionInputGenerated
    {
    }
}
