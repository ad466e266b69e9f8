/*
 * Fetches one Language by its Int64 id, with an optional audit-field flag. ExecuteInternal creates
 * a new Output and stores the repository's GetById result in QueryResult. CreditQueueManagement
 * records a credit event keyed by the transaction name. The concrete
 * LanguageGetByIdBusinessTransaction adds constructors only, including one that reuses a parent
 * transaction's context. The input type carries Id and GetAuditFields, and the output type carries
 * the single Language.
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

    public abstract partial class LanguageGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageGetById", with false passed as the billable flag.
        /// </summary>
        public LanguageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Custom name and billable flag, forwarded unchanged.
        /// </summary>
        public LanguageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, because Id and GetAuditFields are read from it directly.
        /// </summary>
        public LanguageGetByIdBusinessTransactionInput Input { get; set; }

        public LanguageGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output is rebuilt on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageGetByIdBusinessTransactionOuput();
            // Stores whatever GetById returns, with no check; for an unknown Id the result depends
            // on the repository.
            Output.QueryResult = LanguageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
                }

       
        protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId's text when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageGetByIdBusinessTransaction : LanguageGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// Takes the generated default name and billable flag.
        /// </summary>
        public LanguageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Runs with the parent transaction's application, session and process info.
        /// </summary>
        public LanguageGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billable flag through.
        /// </summary>
        public LanguageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    #endregion

    #region BT Input

    public partial class LanguageGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// As an Int64 this defaults to 0 when the caller never sets it, and 0 is then passed to
        /// GetById.
        /// </summary>
        public Int64 Id { get; set; }
        /// <summary>
        /// Null leaves the audit-field choice to the repository.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    public partial class LanguageGetByIdBusinessTransactionInput : LanguageGetByIdBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// The single language returned by GetById.
        /// </summary>
        public Language QueryResult { get; set; }
    }

    public partial class LanguageGetByIdBusinessTransactionOuput : LanguageGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
