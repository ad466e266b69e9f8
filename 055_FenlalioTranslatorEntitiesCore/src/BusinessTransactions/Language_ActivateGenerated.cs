/*
 * Switches a batch of languages to the Active state by id. When Input.LanguagesToActivate is set,
 * ExecuteInternal may first load the affected languages and record them as state changes, but only
 * if the repository's CreateNIELog returns true. It then bulk-updates their activation state. The
 * abstract generated class holds this logic and the credit-event reporting. The concrete
 * LanguageActivateBusinessTransaction adds only constructors, one of which reuses a parent
 * transaction's context. The input carries just the id list, and the output adds nothing to
 * BusinessTransactionOutput.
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

    public abstract partial class LanguageActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name "Translator.Core.LanguageActivate", with true passed as the billable flag.
        /// </summary>
        public LanguageActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.LanguageActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Lets a subclass pick its own name and billable flag, which go to the base constructor as
        /// given.
        /// </summary>
        public LanguageActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Must be set before execution, because ExecuteInternal reads LanguagesToActivate from it
        /// directly.
        /// </summary>
        public LanguageActivateBusinessTransactionInput Input { get; set; }

        public LanguageActivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Each run ends with a new Output, even when no work is done.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new LanguageActivateBusinessTransactionOuput();

            // A null id list skips everything below, so nothing is logged and no state changes.
            if (Input.LanguagesToActivate != null)
            {
                // The loading and logging happen only when CreateNIELog returns true. The state
                // update after this block runs in both cases.
                if (LanguageGenerated.Repository.CreateNIELog())
                {
                    // This runs before the bulk update, so the languages are read before their
                    // state is changed.
                    CustomList<Language> items = LanguageGenerated.Repository.GetByIds(Input.LanguagesToActivate);

                    // A null result from GetByIds skips the logging step but not the update.
                    if (items != null)
                    {
                        // Adds the loaded languages with NIEActionEnum.StateChange, together with
                        // the repository's IndexNIEData result.
                        AddEntityToProcessedList(items, NIEActionEnum.StateChange, LanguageGenerated.Repository.IndexNIEData());        
                    }
                }

                // Sets BaseStateEnum.Active for every id in the list in one repository call.
                LanguageGenerated.Repository.BulkUpdateActivationState(Input.LanguagesToActivate, BaseStateEnum.Active);
                }
        }

       
        protected override void CreditQueueManagement()
        {
            // Detail falls back to UniqueId when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(),
            this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public partial class LanguageActivateBusinessTransaction : LanguageActivateBusinessTransactionGenerated
    {
        /// <summary>
        /// Takes the generated defaults for name and billable flag.
        /// </summary>
        public LanguageActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        
        /// <summary>
        /// Runs under the parent's application, session and process info, so a nested call shares
        /// the parent's context. It keeps the default name and flag.
        /// </summary>
        public LanguageActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Passes a custom name and billable flag through to the generated class.
        /// </summary>
        public LanguageActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    #endregion

    #region BT Input

    public partial class LanguageActivateBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Ids of the languages to activate; null makes ExecuteInternal do nothing beyond creating
        /// Output.
        /// </summary>
        public EntityIdListDataRecord LanguagesToActivate { get; set; }
    }

    public partial class LanguageActivateBusinessTransactionInput : LanguageActivateBusinessTransactionInputGenerated
    {
    }

    #endregion

    #region BT Output

    public partial class LanguageActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public partial class LanguageActivateBusinessTransactionOuput : LanguageActivateBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
