namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction AlertGroupSearch.
    /// </summary>
    public class AlertGroupSearchBusinessTransactionInput : AlertGroupSearchBusinessTransactionInputGenerated
    {
    }
}
