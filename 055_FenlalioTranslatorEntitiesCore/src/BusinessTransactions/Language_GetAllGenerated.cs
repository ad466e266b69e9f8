/*
 * Reads every Language through the repository's GetAll. The only option is whether audit fields
 * are requested. ExecuteInternal creates a new Output and stores the returned CustomList<Language>
 * in QueryResult. CreditQueueManagement reports a credit event under the transaction name. The
 * concrete class adds constructors, one of which borrows a parent transaction's application,
 * session and process info. The input type holds the nullable audit flag, and the output type
 * holds the list.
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

    public abstract partial class LanguageGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageGetAll", with false passed as the billable flag.
        /// </summary>
        public LanguageGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Accepts a caller-chosen name and billable flag for the base class.
        /// </summary>
        public LanguageGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, because GetAuditFields is read from it directly.
        /// </summary>
        public LanguageGetAllBusinessTransactionInput Input { get; set; }

        public LanguageGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Every run replaces Output, so a result from an earlier run is not kept.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageGetAllBusinessTransactionOuput();
            // GetAuditFields is forwarded as it is, including null; the repository decides what
            // null means.
            Output.QueryResult = LanguageGenerated.Repository.GetAll(Input.GetAuditFields);
                }

       
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail, or UniqueId's
            // text when CreditInfoDetail is blank.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageGetAllBusinessTransaction : LanguageGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated default name and billable flag.
        /// </summary>
        public LanguageGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Inherits the parent transaction's application, session and process info.
        /// </summary>
        public LanguageGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billable flag through.
        /// </summary>
        public LanguageGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    #endregion

    #region BT Input

    public partial class LanguageGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable, so a caller can leave the audit-field choice unset.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    public partial class LanguageGetAllBusinessTransactionInput : LanguageGetAllBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetAll returned, without further processing here.
        /// </summary>
        public CustomList<Language> QueryResult { get; set; }
    }

    public partial class LanguageGetAllBusinessTransactionOuput : LanguageGetAllBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
