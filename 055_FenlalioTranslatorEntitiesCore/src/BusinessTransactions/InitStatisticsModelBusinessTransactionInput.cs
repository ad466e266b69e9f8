/*
 * Hand-written part of the statistics input with just an empty constructor; ExecuteInternal does
 * not read it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitStatisticsModelBusinessTransactionInput : InitStatisticsModelBusinessTransactionInputGenerated {

		public InitStatisticsModelBusinessTransactionInput() {
		}
	}
}
