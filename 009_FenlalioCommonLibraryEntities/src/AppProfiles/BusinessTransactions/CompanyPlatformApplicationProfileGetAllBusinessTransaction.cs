/*
 * Loads every CompanyPlatformApplicationProfile record through its repository's GetAll call and
 * also records a credit event for the run. The abstract generated class fixes the transaction name
 * and holds Input, Output and the execution step. It also overrides CreditQueueManagement to
 * report the transaction's company, user, name and a detail string to EventCreditManagementHelper.
 * The concrete partial subclass adds a constructor that inherits a parent transaction's context.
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
    public abstract partial class CompanyPlatformApplicationProfileGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name
        /// "CommonLibrary.AppProfiles.CompanyPlatformApplicationProfileGetAll" and marks it not
        /// billable. That flag is separate from the credit event sent in CreditQueueManagement.
        /// </summary>
        public CompanyPlatformApplicationProfileGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CompanyPlatformApplicationProfileGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a custom name and billing flag. The chosen name also shapes the credit event name
        /// below.
        /// </summary>
        public CompanyPlatformApplicationProfileGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public CompanyPlatformApplicationProfileGetAllBusinessTransactionInput Input { get; set; }
		public CompanyPlatformApplicationProfileGetAllBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be assigned, or reading GetAuditFields throws NullReferenceException. Output
		/// is recreated on each run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new CompanyPlatformApplicationProfileGetAllBusinessTransactionOuput();
			// The full GetAll result is stored unfiltered.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfileGenerated.Repository.GetAll(this.Input.GetAuditFields);
		}


        /// <summary>
        /// Sends the credit parameterization, company code and user code, then Name + "Event" as
        /// the event name and Name itself. For example, a Name of "A.B" gives the event name
        /// "A.BEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The last argument is CreditInfoDetail only when it holds non-whitespace text. Null,
            // "" or "   " all fall back to UniqueId as a string, so some detail is always sent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                                                                    this.GetCompanyCode(),
                                                                                                    this.GetUserCode(),
                                                                                                    this.Name + "Event",
                                                                                                    this.Name,
                                                                                                    string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetAllBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetAllBusinessTransactionGenerated
    {
        public CompanyPlatformApplicationProfileGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process context but not its name, so credit
        /// events carry this transaction's own Name. A null parent throws NullReferenceException.
        /// </summary>
        public CompanyPlatformApplicationProfileGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CompanyPlatformApplicationProfileGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Forwarded to GetAll unchanged, including null.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }

    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetAllBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetAllBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The list holds CompanyPlatformApplicationProfile entities as returned by the repository.
        /// </summary>
        public CustomList<CompanyPlatformApplicationProfile> QueryResult { get; set; }

    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetAllBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetAllBusinessTransactionOuputGenerated
    {
    }
}
