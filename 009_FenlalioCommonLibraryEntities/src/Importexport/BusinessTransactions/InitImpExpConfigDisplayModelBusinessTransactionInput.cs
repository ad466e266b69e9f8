namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for InitImpExpConfigDisplayModel
    /// </summary>
    public class InitImpExpConfigDisplayModelBusinessTransactionInput : InitImpExpConfigDisplayModelBusinessTransactionInputGenerated
    {
    }
}
