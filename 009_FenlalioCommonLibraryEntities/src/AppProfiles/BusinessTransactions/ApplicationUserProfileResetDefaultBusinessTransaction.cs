/*
 * Runs the user-profile repository's ApplicationUserProfileResetDefault call for one profile id
 * and company code, and returns the profiles it gives back as a list. The abstract generated class
 * fixes the transaction name and holds Input, Output and the execution step. The concrete partial
 * subclass adds a constructor that takes its context from a parent transaction. Callers fill Input
 * before execution, and ExecuteInternal passes its three values to the repository unchanged.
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
    public abstract partial class ApplicationUserProfileResetDefaultBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name "CommonLibrary.AppProfiles.ApplicationUserProfileResetDefault"
        /// and always marks the transaction as not billable.
        /// </summary>
        public ApplicationUserProfileResetDefaultBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.ApplicationUserProfileResetDefault", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller or subclass choose both the transaction name and the billing flag instead
        /// of the defaults above.
        /// </summary>
        public ApplicationUserProfileResetDefaultBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public ApplicationUserProfileResetDefaultBusinessTransactionInput Input { get; set; }
		public ApplicationUserProfileResetDefaultBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be assigned first, because a null Input throws NullReferenceException on the
		/// first property read. A fresh Output is created on every run, so a second execution never
		/// keeps the results of the first.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new ApplicationUserProfileResetDefaultBusinessTransactionOuput();
			// GetAuditFields is nullable and is forwarded as given, so null, true and false all
			// reach the repository unchanged.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGenerated.Repository.ApplicationUserProfileResetDefault(this.Input.Id, this.Input.CompanyCode, this.Input.GetAuditFields);
		}
	}

    [Serializable]
    public partial class ApplicationUserProfileResetDefaultBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileResetDefaultBusinessTransactionGenerated
    {
        public ApplicationUserProfileResetDefaultBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here again after the base constructor has already called it.
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies application, session and process context from the parent but keeps the default
        /// name and the non-billable flag. A null parent throws NullReferenceException while the
        /// base arguments are evaluated.
        /// </summary>
        public ApplicationUserProfileResetDefaultBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public ApplicationUserProfileResetDefaultBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class ApplicationUserProfileResetDefaultBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long, so an Input whose Id was never set sends 0 to the repository.
        /// </summary>
        public long Id { get; set; }
        public string CompanyCode { get; set; }
        public Boolean? GetAuditFields { get; set; }

    }

    [Serializable]
    public partial class ApplicationUserProfileResetDefaultBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileResetDefaultBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class ApplicationUserProfileResetDefaultBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Holds full ApplicationUserProfile entities as returned by the reset call.
        /// </summary>
        public CustomList<ApplicationUserProfile> QueryResult { get; set; }

    }

    [Serializable]
    public partial class ApplicationUserProfileResetDefaultBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.ApplicationUserProfileResetDefaultBusinessTransactionOuputGenerated
    {
    }
}
