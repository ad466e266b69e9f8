namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
/// <summary>
/// This structure represents the business transaction input.
/// </summary>
public class InitImpExpExecuteModelBusinessTransactionInput : InitImpExpExecuteModelBusinessTransactionInputGenerated
{
    /// <summary>
    /// <p>Initializes a new instance of InitImpExpExecuteModelBusinessTransactionInput.</p>
    /// </summary>
   public InitImpExpExecuteModelBusinessTransactionInput()
    {

    }
}

}
