/*
 * Empty subclass of the generated output; it is the type the by-id transaction creates for each
 * lookup result.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class MetaUserActionEnumsGetByIdBusinessTransactionOuput :MetaUserActionEnumsGetByIdBusinessTransactionOuputGenerated
	{
	}
}
