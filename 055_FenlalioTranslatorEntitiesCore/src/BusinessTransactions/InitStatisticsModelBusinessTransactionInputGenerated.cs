/*
 * Statistics input, holding only the init action name.
 */
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitStatisticsModelBusinessTransactionInputGenerated  {
		
	    public string ControllerInitActionName { get; set; }
		
	}
}
