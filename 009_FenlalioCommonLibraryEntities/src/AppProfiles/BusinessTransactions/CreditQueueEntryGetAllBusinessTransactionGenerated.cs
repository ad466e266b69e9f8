/*
 * Fetches all credit queue entries through the repository inside a business transaction. Input
 * holds only the nullable audit-field flag. ExecuteInternal writes the repository's list into a
 * freshly created Output. The abstract class fixes the name and execution step. The concrete class
 * adds constructors, including one that adopts a parent transaction's context.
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
    //gets all credit queue entries

    public abstract class CreditQueueEntryGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses "CommonLibrary.AppProfiles.CreditQueueEntryGetAll" as the name and false as the
        /// billable flag.
        /// </summary>
        public CreditQueueEntryGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CreditQueueEntryGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CreditQueueEntryGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CreditQueueEntryGetAllBusinessTransactionInput Input { get; set; }
		public CreditQueueEntryGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Returns every entry the repository yields in one list, with no filtering or paging at
		/// this level. Input must be non-null before this runs, and each run replaces Output.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CreditQueueEntryGetAllBusinessTransactionOuput ();
			Output.QueryResult = CreditQueueEntryGenerated.Repository.GetAll(Input.GetAuditFields);
        }
    }

    public class CreditQueueEntryGetAllBusinessTransaction : CreditQueueEntryGetAllBusinessTransactionGenerated
    {
        public CreditQueueEntryGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Runs with the parent transaction's application, session and process info.
		/// </summary>
		public CreditQueueEntryGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CreditQueueEntryGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CreditQueueEntryGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed to the repository unchanged, null included.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CreditQueueEntryGetAllBusinessTransactionInput : CreditQueueEntryGetAllBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CreditQueueEntryGetAllBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
        /// <summary>
        /// The list exactly as CreditQueueEntry's repository GetAll returned it.
        /// </summary>
        public CustomList<CreditQueueEntry> QueryResult { get; set; }
	}

	[Serializable]
	public class CreditQueueEntryGetAllBusinessTransactionOuput : CreditQueueEntryGetAllBusinessTransactionOuputGenerated
    {
    }
}
