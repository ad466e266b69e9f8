/*
 * Empty translation-management output, created fresh by ExecuteInternal and carrying no values.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitTranslationManagementModelBusinessTransactionOuput : InitTranslationManagementModelBusinessTransactionOuputGenerated {

		public InitTranslationManagementModelBusinessTransactionOuput() {
		}
	}
}
