/*
 * Carries the single KeyValueIntPair returned by the repository, alongside whatever
 * BusinessTransactionOutput itself holds.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValueIntPairGetByIdBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public KeyValueIntPair QueryResult { get; set;}
	}
}
