/*
 * Holds the CustomList of LongValuePair records from the repository's GetAll, beside the inherited
 * BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongValuePairGetAllBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public CustomList<LongValuePair> QueryResult { get; set;}
	}
}
