namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitTranslationManagementModelBusinessTransactionOuputGenerated : CommonLibrary.BusinessTransactions.BusinessTransactionOutput  {
	}
}
