/*
 * Runs a read-only query that returns vertical languages filtered by an optional base state and
 * code. The generated class owns Input and Output and passes both filters to the language
 * repository in ExecuteInternal. The concrete subclass adds constructors and an ExecuteInternal
 * override that simply calls the generated one. Callers set Input, execute through the base
 * transaction, then read Output.QueryResult.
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
    public abstract class GetVerticalLanguagesBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public GetVerticalLanguagesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.GetVerticalLanguages", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}
        //Constructor
        public GetVerticalLanguagesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public GetVerticalLanguagesBusinessTransactionInput Input { get; set; }
        public GetVerticalLanguagesBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Replaces Output on every run. Input is read without a null check, so it must be assigned
        /// before execution; null BaseState or Code values are passed through unchanged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new GetVerticalLanguagesBusinessTransactionOuput();
            this.Output.QueryResult = LanguageGenerated.Repository.GetVerticalLanguages(Input.BaseState, Input.Code);
        }

        protected override void CreditQueueManagement()
        {
            // Reports the credit event as Name plus "Event". The detail is CreditInfoDetail or,
            // when that is null or whitespace, the transaction's UniqueId.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class GetVerticalLanguagesBusinessTransaction : GetVerticalLanguagesBusinessTransactionGenerated
    {
        #region Constructors
        public GetVerticalLanguagesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's application, session and process info. Name and billing flag come
        /// from the default constructor, which is non-billable.
        /// </summary>
        public GetVerticalLanguagesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public GetVerticalLanguagesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion

		#region Methods
		/// <summary>
		/// Keeps the generated behaviour exactly; any steps added here would run around the
		/// repository call in the base method.
		/// </summary>
		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
		}
		#endregion
    }
}
