using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validator;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitStatisticsModelBusinessTransactionOuput : InitStatisticsModelBusinessTransactionOuputGenerated {

		/// <summary>
		/// Starts with no counts.
		/// </summary>
		public InitStatisticsModelBusinessTransactionOuput() {
		}
	}
}
