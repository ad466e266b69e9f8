/*
 * Retrieves a single credit queue entry by id through a business transaction. The caller sets
 * Input.Id and the optional audit-field flag. ExecuteInternal passes both to the repository's
 * GetById and stores the returned entry in a new Output. The abstract class fixes the name and
 * execution step, and the concrete class supplies constructors, one of them taking a parent's
 * context.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator;


using Fenlalio.CommonLibrary.MetaModels;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    //gets a credit queue entry by id

    public abstract class CreditQueueEntryGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers as "CommonLibrary.AppProfiles.CreditQueueEntryGetById", non-billable.
        /// </summary>
        public CreditQueueEntryGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CreditQueueEntryGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CreditQueueEntryGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

		public CreditQueueEntryGetByIdBusinessTransactionInput Input { get; set; }
		public CreditQueueEntryGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Both input values are forwarded without checks. A null Input throws
		/// NullReferenceException before any repository call, and Output is a new object after each
		/// run.
		/// </summary>
		protected override void ExecuteInternal()
        {
			Output = new CreditQueueEntryGetByIdBusinessTransactionOuput ();
			Output.QueryResult = CreditQueueEntryGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
    }

    public class CreditQueueEntryGetByIdBusinessTransaction : CreditQueueEntryGetByIdBusinessTransactionGenerated
    {
        public CreditQueueEntryGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
                        SetEventInfo();
        }

		/// <summary>
		/// Borrows the parent's application, session and process info.
		/// </summary>
		public CreditQueueEntryGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CreditQueueEntryGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    [Serializable]
    public class CreditQueueEntryGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Int64 defaults to 0, which is what reaches GetById if the caller never sets it.
        /// </summary>
        public Int64 Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }


	[Serializable]
	public class CreditQueueEntryGetByIdBusinessTransactionInput : CreditQueueEntryGetByIdBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public class CreditQueueEntryGetByIdBusinessTransactionOuputGenerated:BusinessTransactionOutput
	{
		/// <summary>
		/// One CreditQueueEntry, not a collection.
		/// </summary>
		public CreditQueueEntry QueryResult { get; set; }
	}

	[Serializable]
	public class CreditQueueEntryGetByIdBusinessTransactionOuput : CreditQueueEntryGetByIdBusinessTransactionOuputGenerated
    {
    }
}
