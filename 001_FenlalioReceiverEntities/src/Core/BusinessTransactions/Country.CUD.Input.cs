namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Class for the Input of the CUDCountryBusinessTransaction business transaction
    /// </summary>
    public class CUDCountryBusinessTransactionInput : CUDCountryBusinessTransactionInputGenerated
    {
    }
}
