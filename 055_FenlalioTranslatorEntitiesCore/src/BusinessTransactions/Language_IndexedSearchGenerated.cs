/*
 * Runs an indexed language search and then enriches the rows. The generated class's
 * ExecuteInternal creates Output and fills QueryResult from the repository's
 * LanguageIndexedSearch. The concrete LanguageIndexedSearchBusinessTransaction overrides
 * ExecuteInternal to call that first and then pass the rows to
 * LanguageSearchHelper.FillFlagURIColumn. That order matters, because Output exists only after the
 * base step. Credit reporting and the constructors follow the same pattern as the other language
 * transactions.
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

    public abstract partial class LanguageIndexedSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageIndexedSearch", with false passed as the billable
        /// flag.
        /// </summary>
        public LanguageIndexedSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageIndexedSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Custom name and billable flag, passed to the base unchanged.
        /// </summary>
        public LanguageIndexedSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, because QueryParameters is read from it directly.
        /// </summary>
        public LanguageIndexedSearchBusinessTransactionInput Input { get; set; }

        public LanguageIndexedSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// This is the base step; the concrete override below extends it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageIndexedSearchBusinessTransactionOuput();
            // Stores the repository's rows in QueryResult, ready for the follow-up step in the
            // subclass.
            Output.QueryResult = LanguageGenerated.Repository.LanguageIndexedSearch(Input.QueryParameters);
                }

       
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail, or UniqueId's
            // text when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageIndexedSearchBusinessTransaction : LanguageIndexedSearchBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the generated default name and flag.
        /// </summary>
        public LanguageIndexedSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Reuses the parent transaction's application, session and process info.
        /// </summary>
        public LanguageIndexedSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billable flag.
        /// </summary>
        public LanguageIndexedSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }


        /// <summary>
        /// Overrides the generated search to fill in flag URIs after the rows are fetched.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Must run first, because it creates Output and sets the QueryResult that the next
            // line reads.
            base.ExecuteInternal();
            // Passes the fetched rows to LanguageSearchHelper.FillFlagURIColumn.
            LanguageSearchHelper.FillFlagURIColumn(this.Output.QueryResult);
        }

    }

    #endregion

    #region BT Input

    public partial class LanguageIndexedSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Search criteria, passed straight to LanguageIndexedSearch.
        /// </summary>
        public LanguageIndexedSearchQueryParameters QueryParameters { get; set; }
    }

    public partial class LanguageIndexedSearchBusinessTransactionInput : LanguageIndexedSearchBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageIndexedSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Result rows, after FillFlagURIColumn has run when executed through the concrete class.
        /// </summary>
        public CustomList<LanguageIndexedSearchQueryResultSet> QueryResult { get; set; }
    }

    public partial class LanguageIndexedSearchBusinessTransactionOuput : LanguageIndexedSearchBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
