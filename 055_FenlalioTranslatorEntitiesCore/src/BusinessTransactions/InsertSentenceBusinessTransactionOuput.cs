/*
 * Hand-written part of the insert output, adding only an empty constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InsertSentenceBusinessTransactionOuput : InsertSentenceBusinessTransactionOuputGenerated {

		public InsertSentenceBusinessTransactionOuput() {
		}
	}
}
