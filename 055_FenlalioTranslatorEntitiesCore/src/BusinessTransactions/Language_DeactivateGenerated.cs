/*
 * Switches a batch of languages to the Inactive state by id. This follows the same path as
 * activation, with BaseStateEnum.Inactive as the target. When Input.LanguagesToDeactivate is set
 * and the repository's CreateNIELog returns true, the affected languages are loaded and recorded
 * as state changes. The state is then updated in bulk whether or not that recording happened. The
 * concrete LanguageDeactivateBusinessTransaction adds only constructors, including one that
 * inherits a parent transaction's context. The output type adds no fields.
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

    public abstract partial class LanguageDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageDeactivate", with true passed as the billable flag.
        /// </summary>
        public LanguageDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Custom name and billable flag, handed to the base constructor unchanged.
        /// </summary>
        public LanguageDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution, because LanguagesToDeactivate is read from it without
        /// a null check on Input.
        /// </summary>
        public LanguageDeactivateBusinessTransactionInput Input { get; set; }

        public LanguageDeactivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// The work order is: a new Output, optional logging, then the bulk state change.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageDeactivateBusinessTransactionOuput();

            // With a null id list nothing is loaded, logged or updated.
            if (Input.LanguagesToDeactivate != null)
            {
                // Only this gated block depends on CreateNIELog; deactivation below does not.
                if (LanguageGenerated.Repository.CreateNIELog())
                {
                    // Loaded ahead of the update, so the entities are read before their state
                    // becomes Inactive.
                    CustomList<Language> items = LanguageGenerated.Repository.GetByIds(Input.LanguagesToDeactivate);

                    // A null item list skips the logging step only.
                    if (items != null)
                    {
                        // Each loaded language is recorded as NIEActionEnum.StateChange, passed
                        // with the repository's IndexNIEData result.
                        AddEntityToProcessedList(items, NIEActionEnum.StateChange, LanguageGenerated.Repository.IndexNIEData());        
                    }
                }

                // Applies BaseStateEnum.Inactive to all listed ids in a single repository call.
                LanguageGenerated.Repository.BulkUpdateActivationState(Input.LanguagesToDeactivate, BaseStateEnum.Inactive);
                }
        }

       
        protected override void CreditQueueManagement()
        {
            // For example, a whitespace-only CreditInfoDetail is treated as absent, and UniqueId's
            // text becomes the detail.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageDeactivateBusinessTransaction : LanguageDeactivateBusinessTransactionGenerated
    {
        /// <summary>
        /// Keeps the generated default name and billable flag.
        /// </summary>
        public LanguageDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Copies application, session and process info from the parent so that the call runs
        /// within the parent's context.
        /// </summary>
        public LanguageDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Forwards a custom name and billable flag.
        /// </summary>
        public LanguageDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    #endregion

    #region BT Input

    public partial class LanguageDeactivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Ids of the languages to deactivate; leaving it null turns the run into a no-op apart
        /// from Output.
        /// </summary>
        public EntityIdListDataRecord LanguagesToDeactivate { get; set; }
    }

    public partial class LanguageDeactivateBusinessTransactionInput : LanguageDeactivateBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public partial class LanguageDeactivateBusinessTransactionOuput : LanguageDeactivateBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
