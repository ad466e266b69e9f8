namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the CountryGetByIdBusinessTransaction business transaction
    /// </summary>
    public class CountryGetByIdBusinessTransactionInput : CountryGetByIdBusinessTransactionInputGenerated
    {
    }
}
