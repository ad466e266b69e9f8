namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Input Class for InitImpExpConfigEditModel
    /// </summary>
    public class InitImpExpConfigEditModelBusinessTransactionInput : InitImpExpConfigEditModelBusinessTransactionInputGenerated
    {
    }
}
