namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the CountryGetByIdBusinessTransaction business transaction
    /// </summary>
    public class CountryGetByIdBusinessTransactionOuput : CountryGetByIdBusinessTransactionOuputGenerated
    {
    }
}
