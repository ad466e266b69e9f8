/*
 * Holds the CustomList of MetaUserActionEnums records returned by the repository's GetAll,
 * alongside the inherited BusinessTransactionOutput members.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class MetaUserActionEnumsGetAllBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public CustomList<MetaUserActionEnums> QueryResult { get; set;}
	}
}
