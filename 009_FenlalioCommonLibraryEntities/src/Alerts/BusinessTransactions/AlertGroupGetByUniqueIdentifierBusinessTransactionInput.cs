namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the input of transaction AlertGroupGetByUniqueIdentifier.
    /// </summary>
    public class AlertGroupGetByUniqueIdentifierBusinessTransactionInput : AlertGroupGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
    }
}
