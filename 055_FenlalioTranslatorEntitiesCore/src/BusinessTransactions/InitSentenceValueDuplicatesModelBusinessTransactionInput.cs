/*
 * Hand-written part of the duplicates-screen input, adding only a parameterless constructor; the
 * transaction does not read it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceValueDuplicatesModelBusinessTransactionInput : InitSentenceValueDuplicatesModelBusinessTransactionInputGenerated {

		public InitSentenceValueDuplicatesModelBusinessTransactionInput() {
		}
	}
}
