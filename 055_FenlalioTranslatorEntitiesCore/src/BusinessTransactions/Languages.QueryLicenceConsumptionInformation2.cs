/*
 * Declares the concrete language-search query transaction and its input and output holders. The
 * caller fills QueryParameters on the input. The transaction gets its execution from its generated
 * base. Results come back as a list of result-set rows in QueryResult on the output. Each
 * constructor forwards the context objects to the base and then calls SetEventInfo.
 */
using System.Data.SqlClient;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    #region LanguageSearchQueryBusinessTransaction
    public class LanguageSearchQueryBusinessTransaction : LanguageSearchQueryBusinessTransactionGenerated
    {
        #region Constructors
        public LanguageSearchQueryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs as a child of another transaction by reusing the parent's application, session and
        /// process context; nothing else is taken from the parent.
        /// </summary>
        public LanguageSearchQueryBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes a caller-chosen transaction name and billable flag straight to the base.
        /// </summary>
        public LanguageSearchQueryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
    }
    #endregion

    #region LanguageSearchQueryBusinessTransactionInput
    public class LanguageSearchQueryBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Filter values for the search; the concrete input type adds nothing beyond this.
        /// </summary>
        public LanguageSearchQueryQueryParameters QueryParameters { get; set; }

        public LanguageSearchQueryBusinessTransactionInputGenerated()
        {
        }
    }

    public class LanguageSearchQueryBusinessTransactionInput : LanguageSearchQueryBusinessTransactionInputGenerated
    {
        public LanguageSearchQueryBusinessTransactionInput()
        {
        }
    }
    #endregion

    #region LanguageSearchQueryBusinessTransactionOuput
    public class LanguageSearchQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// One entry per result row; the concrete output type adds no members.
        /// </summary>
        public CustomList<LanguageSearchQueryQueryResultSet> QueryResult { get; set; }

        public LanguageSearchQueryBusinessTransactionOuputGenerated()
        {
        }
    }

    public class LanguageSearchQueryBusinessTransactionOuput : LanguageSearchQueryBusinessTransactionOuputGenerated
    {
        public LanguageSearchQueryBusinessTransactionOuput()
        {
        }
    }
    #endregion
}
