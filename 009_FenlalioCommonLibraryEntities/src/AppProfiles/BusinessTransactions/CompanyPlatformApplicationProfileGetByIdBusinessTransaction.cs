/*
 * Fetches one CompanyPlatformApplicationProfile record by id through its repository and also
 * records a credit event for the run. The abstract generated class fixes the transaction name and
 * holds Input, Output and the execution step. It also overrides CreditQueueManagement to report
 * the transaction's company, user, name and a detail string to EventCreditManagementHelper. The
 * concrete partial subclass adds a constructor that takes its context from a parent transaction.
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
    public abstract partial class CompanyPlatformApplicationProfileGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Registers the fixed name
        /// "CommonLibrary.AppProfiles.CompanyPlatformApplicationProfileGetById" and marks it not
        /// billable. That flag is separate from the credit event sent in CreditQueueManagement.
        /// </summary>
        public CompanyPlatformApplicationProfileGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CompanyPlatformApplicationProfileGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows another name and billing flag. The name chosen here also becomes the base of the
        /// credit event name.
        /// </summary>
        public CompanyPlatformApplicationProfileGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		public CompanyPlatformApplicationProfileGetByIdBusinessTransactionInput Input { get; set; }
		public CompanyPlatformApplicationProfileGetByIdBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Input must be set before execution, or reading Id throws NullReferenceException. A new
		/// Output replaces any earlier one on every run.
		/// </summary>
		protected override void ExecuteInternal()
		{
			this.Output = new CompanyPlatformApplicationProfileGetByIdBusinessTransactionOuput();
			// Id and GetAuditFields are passed to GetById exactly as given, with no check on
			// either.
			this.Output.QueryResult = Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfileGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
		}


        /// <summary>
        /// Reports the credit parameterization, company code, user code, Name + "Event" and Name.
        /// For example, a Name of "X.GetById" yields the event name "X.GetByIdEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The detail argument uses CreditInfoDetail when it has visible text. When it is null,
            // empty or only spaces, the run's UniqueId string is used instead, so the detail is
            // never blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                                                                    this.GetCompanyCode(),
                                                                                                    this.GetUserCode(),
                                                                                                    this.Name + "Event",
                                                                                                    this.Name,
                                                                                                    string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetByIdBusinessTransaction : Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetByIdBusinessTransactionGenerated
    {
        public CompanyPlatformApplicationProfileGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process context from the parent while keeping this
        /// class's default name for credit events. A null parent throws NullReferenceException.
        /// </summary>
        public CompanyPlatformApplicationProfileGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CompanyPlatformApplicationProfileGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A long, so an Input with no Id assigned looks up 0.
        /// </summary>
        public long Id { get; set; }
        public Boolean? GetAuditFields { get; set; }

    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetByIdBusinessTransactionInput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetByIdBusinessTransactionInputGenerated
    {
    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A single entity rather than a list, unlike the GetAll output.
        /// </summary>
        public CompanyPlatformApplicationProfile QueryResult { get; set; }

    }

    [Serializable]
    public partial class CompanyPlatformApplicationProfileGetByIdBusinessTransactionOuput: Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions.CompanyPlatformApplicationProfileGetByIdBusinessTransactionOuputGenerated
    {
    }
}
