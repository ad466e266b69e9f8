/*
 * Defines the abstract business transaction that runs a language search query through the Language
 * repository. A caller sets Input, and the base BusinessTransaction then runs ExecuteInternal.
 * ExecuteInternal builds a new Output and fills QueryResult from LanguageSearchQuery.
 * CreditQueueManagement reports a credit event under the transaction's name. Each constructor
 * calls SetEventInfo after the base constructor has finished.
 */
#region Using Directives

using System;
using System.Transactions;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio_Entities = Fenlalio.CommonLibrary.Entities;

#endregion

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    #region BusinessTransaction To Implement

    public abstract partial class LanguageSearchQueryBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "Translator.Core.LanguageSearchQuery" with false as the billable
        /// flag.
        /// </summary>
        public LanguageSearchQueryBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageSearchQuery", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Forwards a caller-chosen name and billable flag to the base constructor unchanged.
        /// </summary>
        public LanguageSearchQueryBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public LanguageSearchQueryBusinessTransactionInput Input { get; set; }

        public LanguageSearchQueryBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Replaces any earlier Output on each run. Input must be set first, because
        /// Input.QueryParameters is read without a null check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageSearchQueryBusinessTransactionOuput();
            Output.QueryResult = LanguageGenerated.Repository.LanguageSearchQuery(Input.QueryParameters);
                }

       
        protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event". The detail is CreditInfoDetail when it
            // has non-whitespace text; otherwise it is UniqueId as a string, so an empty or blank
            // CreditInfoDetail yields the UniqueId text.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    #endregion
}
