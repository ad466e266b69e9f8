/*
 * Holds the translation count rows that the statistics initializer stores on each run.
 */
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitStatisticsModelBusinessTransactionOuputGenerated : CommonLibrary.BusinessTransactions.BusinessTransactionOutput  {
		public CustomList<CountTranslationsQueryResultSet> CountTranslationsResults { get; set; }
	}
}
