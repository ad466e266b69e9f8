/*
 * Fetches one horizontal language by id, optionally with audit fields. The generated class holds
 * Input and Output and calls the repository in ExecuteInternal, and the concrete subclass
 * contributes constructors only. Callers set Input.Id and optionally Input.GetAuditFields,
 * execute, and read Output.QueryResult. CreditQueueManagement then reports the credit event.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class HorizontalLanguageGetByIdBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public HorizontalLanguageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.HorizontalLanguageGetById", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
        //Constructor
        public HorizontalLanguageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public HorizontalLanguageGetByIdBusinessTransactionInput Input { get; set; }
        public HorizontalLanguageGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A new output replaces the old one on each run. Input must be assigned first; both Id and
        /// the nullable GetAuditFields flag go to the repository unchanged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new HorizontalLanguageGetByIdBusinessTransactionOuput();
            this.Output.QueryResult = HorizontalLanguageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", e.g.
            // "Translator.Core.HorizontalLanguageGetByIdEvent" with the default constructor. A
            // null or whitespace CreditInfoDetail is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class HorizontalLanguageGetByIdBusinessTransaction : HorizontalLanguageGetByIdBusinessTransactionGenerated
    {
        #region Constructors
        public HorizontalLanguageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes application, session and process info from the parent, with the default,
        /// non-billable name.
        /// </summary>
        public HorizontalLanguageGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
