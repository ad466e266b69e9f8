/*
 * Runs a language search and then enriches its rows. The generated class's ExecuteInternal builds
 * Output and sets QueryResult from the repository's LanguageSearch. The concrete
 * LanguageSearchBusinessTransaction overrides ExecuteInternal, calling the generated version first
 * and then LanguageSearchHelper.FillFlagURIColumn on the rows. Reversing those two calls would
 * read an Output that does not exist yet. The constructors and credit-event reporting match the
 * sibling language transactions.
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

    public abstract partial class LanguageSearchBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageSearch", with false passed as the billable flag.
        /// </summary>
        public LanguageSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Custom name and billable flag, handed to the base unchanged.
        /// </summary>
        public LanguageSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before running, because QueryParameters is read from it directly.
        /// </summary>
        public LanguageSearchBusinessTransactionInput Input { get; set; }

        public LanguageSearchBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// The base step: it creates Output and runs the search.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageSearchBusinessTransactionOuput();
            // Holds the raw search rows until the subclass post-processes them.
            Output.QueryResult = LanguageGenerated.Repository.LanguageSearch(Input.QueryParameters);
                }

       
        protected override void CreditQueueManagement()
        {
            // For example, a whitespace-only CreditInfoDetail is ignored, and UniqueId's text
            // becomes the detail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageSearchBusinessTransaction : LanguageSearchBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated default name and billable flag.
        /// </summary>
        public LanguageSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Inherits the parent transaction's application, session and process info.
        /// </summary>
        public LanguageSearchBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billable flag through.
        /// </summary>
        public LanguageSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Extends the generated search with a flag-URI step.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Must come first, because it creates Output and fills the QueryResult used below.
            base.ExecuteInternal();

            // Hands the rows to LanguageSearchHelper.FillFlagURIColumn after the search.
            LanguageSearchHelper.FillFlagURIColumn(this.Output.QueryResult);

        }

    }

    #endregion

    #region BT Input

    public partial class LanguageSearchBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Criteria forwarded as they are to LanguageSearch.
        /// </summary>
        public LanguageSearchQueryParameters QueryParameters { get; set; }
    }

    public partial class LanguageSearchBusinessTransactionInput : LanguageSearchBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Search rows, after FillFlagURIColumn has run when executed through the concrete class.
        /// </summary>
        public CustomList<LanguageSearchQueryResultSet> QueryResult { get; set; }
    }

    public partial class LanguageSearchBusinessTransactionOuput : LanguageSearchBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
