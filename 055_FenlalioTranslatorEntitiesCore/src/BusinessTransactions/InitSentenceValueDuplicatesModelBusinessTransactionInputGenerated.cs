/*
 * Input for the duplicates initializer, carrying only the init action name.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceValueDuplicatesModelBusinessTransactionInputGenerated  {
		
	    public string ControllerInitActionName { get; set; }
		
	}
}
