namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Output of the CUDCountryBusinessTransaction business transaction
    /// </summary>
    public class CUDCountryBusinessTransactionOuput : CUDCountryBusinessTransactionOuputGenerated
    {
    }
}
