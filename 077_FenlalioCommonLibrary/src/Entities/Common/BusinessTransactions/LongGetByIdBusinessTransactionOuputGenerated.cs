/*
 * Carries the single Long record that GetById returned, together with the inherited
 * BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class LongGetByIdBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public Long QueryResult { get; set;}
	}
}
