namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// This structure represents the business transaction output.
	/// </summary>
	public class InitImpExpExecuteModelBusinessTransactionOuput : InitImpExpExecuteModelBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// <p>Initializes a new instance of InitImpExpExecuteModelBusinessTransactionOuput.</p>
        /// </summary>
		public InitImpExpExecuteModelBusinessTransactionOuput()
        {

        }
    }
}
