namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction AlertGroupGetByUniqueIdentifier.
    /// </summary>
    public class AlertGroupGetByUniqueIdentifierBusinessTransactionOuput : AlertGroupGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
    }
}
