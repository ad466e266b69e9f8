/*
 * Runs a read-only lookup that takes a list of language ids and returns the vertical codes the
 * language repository finds for them. The abstract generated class holds Input and Output and does
 * the work in ExecuteInternal, while the concrete subclass only adds constructors. A caller sets
 * Input.IdList, runs the transaction through the base BusinessTransaction, and reads
 * Output.QueryResult. CreditQueueManagement reports a credit event under the transaction's name.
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
    public abstract class GetVerticalCodesByLanguageIdsBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public GetVerticalCodesByLanguageIdsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.GetVerticalCodesByLanguageIds", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
        //Constructor
        public GetVerticalCodesByLanguageIdsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public GetVerticalCodesByLanguageIdsBusinessTransactionInput Input { get; set; }
        public GetVerticalCodesByLanguageIdsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Builds a fresh output on each run, so results from an earlier run are discarded. Input
        /// must be set first, since Input.IdList is read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new GetVerticalCodesByLanguageIdsBusinessTransactionOuput();
            this.Output.QueryResult = LanguageGenerated.Repository.GetVerticalCodesByLanguageIds(Input.IdList);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", e.g.
            // "Translator.Core.GetVerticalCodesByLanguageIds" becomes
            // "Translator.Core.GetVerticalCodesByLanguageIdsEvent". The detail falls back to
            // UniqueId when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class GetVerticalCodesByLanguageIdsBusinessTransaction : GetVerticalCodesByLanguageIdsBusinessTransactionGenerated
    {
        #region Constructors
        public GetVerticalCodesByLanguageIdsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs under the parent's application, session and process info, with the default name and
        /// the non-billable flag.
        /// </summary>
        public GetVerticalCodesByLanguageIdsBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public GetVerticalCodesByLanguageIdsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
