/*
 * Carries no fields beyond BusinessTransactionOutput; the new-entry transaction returns no data of
 * its own.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobLogCreateNewEntryBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	}
}
