/*
 * Hand-written half of the sentence-management input; it adds only an empty public constructor to
 * the generated properties.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceManagementModelBusinessTransactionInput : InitSentenceManagementModelBusinessTransactionInputGenerated {

		public InitSentenceManagementModelBusinessTransactionInput() {
		}
	}
}
