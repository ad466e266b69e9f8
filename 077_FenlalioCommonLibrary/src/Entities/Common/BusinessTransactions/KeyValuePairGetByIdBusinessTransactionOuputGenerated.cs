/*
 * Carries the one KeyValuePair record that GetById returned, in addition to the members inherited
 * from BusinessTransactionOutput.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetByIdBusinessTransactionOuputGenerated :BusinessTransactionOutput
	{

		public KeyValuePair QueryResult { get; set;}
	}
}
