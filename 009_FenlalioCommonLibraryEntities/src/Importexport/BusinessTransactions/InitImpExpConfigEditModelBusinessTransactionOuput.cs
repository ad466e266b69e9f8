namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigEditModel
    /// </summary>
    public class InitImpExpConfigEditModelBusinessTransactionOuput : InitImpExpConfigEditModelBusinessTransactionOuputGenerated
    {
   
    }
}
