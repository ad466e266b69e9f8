/*
 * Fetches all credit queues through the repository inside a business transaction. The caller sets
 * the optional audit-field flag on Input. ExecuteInternal then fills a new Output with the
 * repository's list. The abstract class holds the fixed name and the execution step. The concrete
 * class provides constructors, one of which copies a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    //gets all credit queues

    public abstract class CreditQueueGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "CommonLibrary.AppProfiles.CreditQueueGetAll" with billable set to false.
        /// </summary>
        public CreditQueueGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CreditQueueGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CreditQueueGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CreditQueueGetAllBusinessTransactionInput Input { get; set; }
		public CreditQueueGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// The full list comes back unfiltered. Input has to be assigned first or reading
		/// GetAuditFields throws NullReferenceException, and Output is replaced each time this
		/// runs.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CreditQueueGetAllBusinessTransactionOuput ();
			Output.QueryResult = CreditQueueGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }

    public class CreditQueueGetAllBusinessTransaction : CreditQueueGetAllBusinessTransactionGenerated
    {
        public CreditQueueGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Copies the parent's application, session and process info into this transaction.
		/// </summary>
		public CreditQueueGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CreditQueueGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CreditQueueGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null is forwarded as is to CreditQueue's repository GetAll.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CreditQueueGetAllBusinessTransactionInput : CreditQueueGetAllBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CreditQueueGetAllBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
        public CustomList<CreditQueue> QueryResult { get; set; }
	}

	[Serializable]
	public class CreditQueueGetAllBusinessTransactionOuput : CreditQueueGetAllBusinessTransactionOuputGenerated
    {
    }
}
