/*
 * Concrete output classes for five of the job-monitoring transactions, each with only a
 * parameterless constructor and its result properties inherited from the matching Generated output
 * class. A transaction's ExecuteInternal creates one and assigns it to Output, so callers read
 * results after the run; it is not assigned if the run throws before that point.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobLogBusinessTransactionOuput : CUDJobLogBusinessTransactionOuputGenerated
	{
		public CUDJobLogBusinessTransactionOuput()
			: base()
		{
		}
	}

	public class CUDJobReportBusinessTransactionOuput : CUDJobReportBusinessTransactionOuputGenerated
	{
		public CUDJobReportBusinessTransactionOuput()
			: base()
		{
		}
	}

	public class JobControllerPerformActionBusinessTransactionOuput : JobControllerPerformActionBusinessTransactionOuputGenerated
	{
		public JobControllerPerformActionBusinessTransactionOuput()
			: base()
		{
		}
	}

	public class JobLogCreateNewEntryBusinessTransactionOuput : JobLogCreateNewEntryBusinessTransactionOuputGenerated
	{
		public JobLogCreateNewEntryBusinessTransactionOuput()
			: base()
		{
		}
	}

	public class JobLogGetAllBusinessTransactionOuput : JobLogGetAllBusinessTransactionOuputGenerated
	{
		public JobLogGetAllBusinessTransactionOuput()
			: base()
		{
		}
	}
}
