/*
 * Carries the single MetaUserActionEnums record returned by GetById, in addition to the inherited
 * BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class MetaUserActionEnumsGetByIdBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public MetaUserActionEnums QueryResult { get; set;}
	}
}
