namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction AlertGroupSearch.
    /// </summary>
    public class AlertGroupSearchBusinessTransactionOuput : AlertGroupSearchBusinessTransactionOuputGenerated
    {
    }
}
