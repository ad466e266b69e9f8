namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{
    /// <summary>
    /// Represents the result of transaction AlertGroupGetById.
    /// </summary>
    public class AlertGroupGetByIdBusinessTransactionOuput : AlertGroupGetByIdBusinessTransactionOuputGenerated
    {
    }
}
