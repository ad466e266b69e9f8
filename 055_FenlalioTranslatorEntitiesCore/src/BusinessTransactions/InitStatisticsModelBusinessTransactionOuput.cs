/*
 * Hand-written part of the statistics output, adding only an empty constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitStatisticsModelBusinessTransactionOuput : InitStatisticsModelBusinessTransactionOuputGenerated {

		public InitStatisticsModelBusinessTransactionOuput() {
		}
	}
}
