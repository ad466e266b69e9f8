/*
 * Holds the audit-fields flag, which is passed unchanged to JobLog.Repository.GetAll, null
 * included.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Selfmonitoring;
using System;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring.BusinessTransactions
{
	public class JobLogGetAllBusinessTransactionInputGenerated
	{
		public global::System.Nullable<global::System.Boolean> GetAuditFields { get; set; }
	}
}
