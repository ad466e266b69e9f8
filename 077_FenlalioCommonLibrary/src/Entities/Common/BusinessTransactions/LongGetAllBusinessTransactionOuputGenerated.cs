/*
 * Holds the CustomList of Long records produced by the repository's GetAll, plus the inherited
 * BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongGetAllBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public CustomList<Long> QueryResult { get; set;}
	}
}
