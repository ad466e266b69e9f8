/*
 * Returns every horizontal language from the repository, optionally with audit fields. The
 * generated class holds Input and Output and does the fetch in ExecuteInternal; the concrete
 * subclass adds only constructors. Callers set Input.GetAuditFields, execute the transaction, and
 * read Output.QueryResult. CreditQueueManagement reports the credit event.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class HorizontalLanguageGetAllBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public HorizontalLanguageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.HorizontalLanguageGetAll", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
        //Constructor
        public HorizontalLanguageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public HorizontalLanguageGetAllBusinessTransactionInput Input { get; set; }
        public HorizontalLanguageGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates a new output on each run. Input is dereferenced without a check, so it must be
        /// set even when GetAuditFields is left null; the nullable flag is passed to the repository
        /// as is.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new HorizontalLanguageGetAllBusinessTransactionOuput();
            this.Output.QueryResult = HorizontalLanguageGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credit event is named Name plus "Event", e.g.
            // "Translator.Core.HorizontalLanguageGetAllEvent" with the default constructor.
            // UniqueId stands in for a blank CreditInfoDetail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class HorizontalLanguageGetAllBusinessTransaction : HorizontalLanguageGetAllBusinessTransactionGenerated
    {
        #region Constructors
        public HorizontalLanguageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info and takes the default,
        /// non-billable name.
        /// </summary>
        public HorizontalLanguageGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
