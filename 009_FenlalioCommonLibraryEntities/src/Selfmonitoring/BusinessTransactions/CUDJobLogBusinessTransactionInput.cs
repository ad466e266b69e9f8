/*
 * Concrete input classes for five of the job-monitoring transactions, each with only a
 * parameterless constructor and every property inherited from the matching Generated input class.
 * A caller creates one, fills its properties and assigns it to the transaction's Input before
 * running it, since the transaction code reads Input without a null check.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class CUDJobLogBusinessTransactionInput : CUDJobLogBusinessTransactionInputGenerated
	{
		public CUDJobLogBusinessTransactionInput()
			: base()
		{
		}
	}

	public class CUDJobReportBusinessTransactionInput : CUDJobReportBusinessTransactionInputGenerated
	{
		public CUDJobReportBusinessTransactionInput()
			: base()
		{
		}
	}

	public class JobControllerPerformActionBusinessTransactionInput : JobControllerPerformActionBusinessTransactionInputGenerated
	{
		public JobControllerPerformActionBusinessTransactionInput()
			: base()
		{
		}
	}

	public class JobLogCreateNewEntryBusinessTransactionInput : JobLogCreateNewEntryBusinessTransactionInputGenerated
	{
		public JobLogCreateNewEntryBusinessTransactionInput()
			: base()
		{
		}
	}

	public class JobLogGetAllBusinessTransactionInput : JobLogGetAllBusinessTransactionInputGenerated
	{
		public JobLogGetAllBusinessTransactionInput()
			: base()
		{
		}
	}
}
