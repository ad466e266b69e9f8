namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the CountryGetAllBusinessTransaction business transaction
    /// </summary>
    public class CountryGetAllBusinessTransactionOuput : CountryGetAllBusinessTransactionOuputGenerated
    {
    }
}
