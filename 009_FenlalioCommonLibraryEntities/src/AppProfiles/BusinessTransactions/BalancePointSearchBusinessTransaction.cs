/*
 * Runs a BalancePoint search through the BalancePoint repository and returns result-set rows. The
 * abstract generated class fixes the transaction name and holds Input and Output. It also holds
 * the execution step, which passes one QueryParameters object to BalancePointSearch. The concrete
 * partial subclass adds a constructor that reuses a parent transaction's context.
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
    public abstract partial class BalancePointSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.BalancePointSearch" and always marks
        /// the transaction as not billable.
        /// </summary>
        public BalancePointSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.BalancePointSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Used when another transaction name or a billable run is needed.
        /// </summary>
        public BalancePointSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public BalancePointSearchBusinessTransactionInput Input { get; set; }
		public BalancePointSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Requires Input to be set, or reading QueryParameters throws NullReferenceException. Each
		/// run starts with a new Output.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new BalancePointSearchBusinessTransactionOuput();
			// The parameters are forwarded unchanged, including null. Any filtering rules live in
			// the repository call, not here.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.BalancePointSearch(this.Input.QueryParameters);
		}
	}

    [Serializable]
    public partial class BalancePointSearchBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointSearchBusinessTransactionGenerated
    {
        public BalancePointSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses application, session and process context from the parent under the default name.
        /// A null parent throws NullReferenceException.
        /// </summary>
        public BalancePointSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public BalancePointSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class BalancePointSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Holds all criteria for the search. It is the only input value.
        /// </summary>
        public BalancePointSearchQueryParameters QueryParameters { get; set; }

    }

    [Serializable]
    public partial class BalancePointSearchBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointSearchBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class BalancePointSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Rows are BalancePointSearchQueryResultSet records rather than BalancePoint entities.
        /// </summary>
        public CustomList<BalancePointSearchQueryResultSet> QueryResult { get; set; }

    }

    [Serializable]
    public partial class BalancePointSearchBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.BalancePointSearchBusinessTransactionOuputGenerated
    {
    }
}
