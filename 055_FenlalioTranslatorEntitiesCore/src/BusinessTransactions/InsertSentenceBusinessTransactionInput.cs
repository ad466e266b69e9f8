/*
 * Hand-written part of the insert input, adding only an empty constructor to the generated fields.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InsertSentenceBusinessTransactionInput : InsertSentenceBusinessTransactionInputGenerated {

		public InsertSentenceBusinessTransactionInput() {
		}
	}
}
