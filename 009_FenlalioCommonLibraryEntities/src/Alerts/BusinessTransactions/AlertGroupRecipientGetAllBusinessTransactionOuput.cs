namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction AlertGroupRecipientGetAll.
    /// </summary>
    public class AlertGroupRecipientGetAllBusinessTransactionOuput : AlertGroupRecipientGetAllBusinessTransactionOuputGenerated
    {
    }
}
