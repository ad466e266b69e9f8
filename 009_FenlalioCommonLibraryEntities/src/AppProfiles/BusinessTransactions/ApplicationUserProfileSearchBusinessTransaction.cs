/*
 * Runs a user-profile search through the profile repository and returns its result-set rows. The
 * abstract generated class fixes the transaction name and holds Input and Output. It also holds
 * the execution step, which hands one QueryParameters object to ApplicationUserProfileSearch
 * without inspecting it. The concrete partial subclass adds a constructor that reuses a parent
 * transaction's context.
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
    public abstract partial class ApplicationUserProfileSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.ApplicationUserProfileSearch" and
        /// always marks the transaction as not billable.
        /// </summary>
        public ApplicationUserProfileSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.ApplicationUserProfileSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Used when a caller needs another transaction name or a billable run.
        /// </summary>
        public ApplicationUserProfileSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public ApplicationUserProfileSearchBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileSearchBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be set before execution, or reading QueryParameters throws
		/// NullReferenceException. Output is replaced on each run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileSearchBusinessTransactionOuput();
			// The parameters object is forwarded as is, including null. This transaction adds no
			// validation of its own.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGenerated.Repository.ApplicationUserProfileSearch(this.Input.QueryParameters);
		}
	}

    [Serializable]
    public partial class ApplicationUserProfileSearchBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileSearchBusinessTransactionGenerated
    {
        public ApplicationUserProfileSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process context from the parent, with the default name
        /// and not billable. A null parent throws NullReferenceException.
        /// </summary>
        public ApplicationUserProfileSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public ApplicationUserProfileSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class ApplicationUserProfileSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Carries every search criterion. Nothing else in the input shapes the query.
        /// </summary>
        public ApplicationUserProfileSearchQueryParameters QueryParameters { get; set; }

    }

    [Serializable]
    public partial class ApplicationUserProfileSearchBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileSearchBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class ApplicationUserProfileSearchBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Rows are ApplicationUserProfileSearchQueryResultSet records, not full
        /// ApplicationUserProfile entities.
        /// </summary>
        public CustomList<ApplicationUserProfileSearchQueryResultSet> QueryResult { get; set; }

    }

    [Serializable]
    public partial class ApplicationUserProfileSearchBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileSearchBusinessTransactionOuputGenerated
    {
    }
}
