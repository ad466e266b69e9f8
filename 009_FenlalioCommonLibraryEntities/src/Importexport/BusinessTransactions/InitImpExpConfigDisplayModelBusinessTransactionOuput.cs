namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
    /// <summary>
    /// Business Transaction Output Class for InitImpExpConfigDisplayModel
    /// </summary>
    public class InitImpExpConfigDisplayModelBusinessTransactionOuput : InitImpExpConfigDisplayModelBusinessTransactionOuputGenerated
    {
   
    }
}
