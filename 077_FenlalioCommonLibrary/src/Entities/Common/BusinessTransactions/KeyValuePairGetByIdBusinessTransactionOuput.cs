/*
 * Empty subclass of the generated output, and the type the by-id transaction creates for each
 * run's result.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class KeyValuePairGetByIdBusinessTransactionOuput :KeyValuePairGetByIdBusinessTransactionOuputGenerated
	{
	}
}
