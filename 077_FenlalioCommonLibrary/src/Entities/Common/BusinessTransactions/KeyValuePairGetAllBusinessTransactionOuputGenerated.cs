/*
 * Holds the CustomList of KeyValuePair records from the repository's GetAll, next to whatever
 * BusinessTransactionOutput already carries.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetAllBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public CustomList<KeyValuePair> QueryResult { get; set;}
	}
}
