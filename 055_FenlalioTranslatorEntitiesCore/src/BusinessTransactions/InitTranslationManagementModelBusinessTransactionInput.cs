/*
 * Hand-written part of the translation-management input; neither it nor its generated half defines
 * any data.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitTranslationManagementModelBusinessTransactionInput : InitTranslationManagementModelBusinessTransactionInputGenerated {

		public InitTranslationManagementModelBusinessTransactionInput() {
		}
	}
}
