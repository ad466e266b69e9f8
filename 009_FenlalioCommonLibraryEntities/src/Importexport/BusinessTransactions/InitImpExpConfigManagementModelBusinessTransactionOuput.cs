namespace Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions
{
	/// <summary>
	/// This structure represents the business transaction output.
	/// </summary>
	public class InitImpExpConfigManagementModelBusinessTransactionOuput : InitImpExpConfigManagementModelBusinessTransactionOuputGenerated
    {
        /// <summary>
        /// <p>Initializes a new instance of InitImpExpConfigManagementModelBusinessTransactionOuput.</p>
        /// </summary>
		public InitImpExpConfigManagementModelBusinessTransactionOuput()
        {

        }
    }
}
