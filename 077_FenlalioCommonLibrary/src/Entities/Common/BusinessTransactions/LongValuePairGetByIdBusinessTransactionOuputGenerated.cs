/*
 * Carries the single LongValuePair that GetById returned, plus the inherited
 * BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongValuePairGetByIdBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public LongValuePair QueryResult { get; set;}
	}
}
