namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the CountryGetAllBusinessTransaction business transaction
    /// </summary>
    public class CountryGetAllBusinessTransactionInput : CountryGetAllBusinessTransactionInputGenerated
    {
    }
}
