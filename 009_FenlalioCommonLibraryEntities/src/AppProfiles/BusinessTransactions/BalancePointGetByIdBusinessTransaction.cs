/*
 * Fetches one BalancePoint record by id through the BalancePoint repository and returns it as a
 * single entity. The abstract generated class fixes the transaction name and holds Input, Output
 * and the execution step. The concrete partial subclass adds a constructor that reuses a parent
 * transaction's context. Callers set Id and, optionally, GetAuditFields before running it.
 */
using System;


using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Indexing;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    [Serializable]
    public abstract partial class BalancePointGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.BalancePointGetById" and always
        /// marks the transaction as not billable.
        /// </summary>
        public BalancePointGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.BalancePointGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a custom transaction name and billing flag.
        /// </summary>
        public BalancePointGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public BalancePointGetByIdBusinessTransactionInput Input { get; set; }
		public BalancePointGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be assigned beforehand, or reading Id throws NullReferenceException. Output
		/// is rebuilt on every run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new BalancePointGetByIdBusinessTransactionOuput();
			// Id and GetAuditFields go to GetById exactly as set, with no range check on Id.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}
	}

    [Serializable]
    public partial class BalancePointGetByIdBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetByIdBusinessTransactionGenerated
    {
        public BalancePointGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process context and keeps the default name.
        /// A null parent throws NullReferenceException.
        /// </summary>
        public BalancePointGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public BalancePointGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class BalancePointGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long with no default other than 0, so an unset Id queries for 0.
        /// </summary>
        public long Id { get; set; }
        public Boolean? GetAuditFields { get; set; }

    }

    [Serializable]
    public partial class BalancePointGetByIdBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetByIdBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class BalancePointGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A single entity, not a list like the GetAll and Search outputs.
        /// </summary>
        public BalancePoint QueryResult { get; set; }

    }

    [Serializable]
    public partial class BalancePointGetByIdBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetByIdBusinessTransactionOuputGenerated
    {
    }
}
