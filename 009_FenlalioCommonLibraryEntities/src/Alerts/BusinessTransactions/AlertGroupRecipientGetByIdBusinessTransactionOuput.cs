namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction AlertGroupRecipientGetById.
    /// </summary>
    public class AlertGroupRecipientGetByIdBusinessTransactionOuput : AlertGroupRecipientGetByIdBusinessTransactionOuputGenerated
    {
    }
}
