namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction AlertGroupGetById.
    /// </summary>
    public class AlertGroupGetByIdBusinessTransactionInput : AlertGroupGetByIdBusinessTransactionInputGenerated
    {
    }
}
