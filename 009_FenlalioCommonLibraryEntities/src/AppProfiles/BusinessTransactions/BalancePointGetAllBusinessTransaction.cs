/*
 * Loads every BalancePoint record through the BalancePoint repository's GetAll call and returns
 * them as a list. The abstract generated class fixes the transaction name and holds Input, Output
 * and the execution step. The concrete partial subclass adds a constructor that inherits a parent
 * transaction's context. The only input is the nullable GetAuditFields flag.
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
    public abstract partial class BalancePointGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.BalancePointGetAll" and always marks
        /// the transaction as not billable.
        /// </summary>
        public BalancePointGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.BalancePointGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a custom transaction name and billing flag.
        /// </summary>
        public BalancePointGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public BalancePointGetAllBusinessTransactionInput Input { get; set; }
		public BalancePointGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Even with no filter to supply, Input must still be assigned, because GetAuditFields is
		/// read from it. A null Input throws NullReferenceException. Each run creates a new Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new BalancePointGetAllBusinessTransactionOuput();
			// The whole result of GetAll is stored. No paging or filtering happens in this class.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}
	}

    [Serializable]
    public partial class BalancePointGetAllBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetAllBusinessTransactionGenerated
    {
        public BalancePointGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process context under the default name. A
        /// null parent throws NullReferenceException.
        /// </summary>
        public BalancePointGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public BalancePointGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class BalancePointGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Forwarded to the repository unchanged, including null.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }

    }

    [Serializable]
    public partial class BalancePointGetAllBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetAllBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class BalancePointGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The list holds BalancePoint entities as returned by the repository.
        /// </summary>
        public CustomList<BalancePoint> QueryResult { get; set; }

    }

    [Serializable]
    public partial class BalancePointGetAllBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointGetAllBusinessTransactionOuputGenerated
    {
    }
}
