/*
 * Holds the saved text, which is null when the translator setting is off.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InsertSentenceBusinessTransactionOuputGenerated : CommonLibrary.BusinessTransactions.BusinessTransactionOutput  {
		public string ValueSaved { get; set; }
    }
}
