/*
 * Saves a horizontal language after checking that its code is not held by a different record. When
 * the record is new, it also creates and saves the languages it forms with every vertical
 * language. ExecuteInternal starts with Result false, reads the input entity and looks up any
 * stored entity with the same code. Only if the check passes does it persist inside a
 * TransactionScope, setting Result and HorizontalLanguageUpdated.
 */
using System.Collections.Generic;
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class SaveHorizontalLanguageBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        public SaveHorizontalLanguageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.SaveHorizontalLanguage", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SaveHorizontalLanguageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        public SaveHorizontalLanguageBusinessTransactionInput Input { get; set; }

        public SaveHorizontalLanguageBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Credit detail falls back to the transaction's UniqueId when CreditInfoDetail is
            // blank.
            string creditDetail = string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail;
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, creditDetail);
        }
    }

    public class SaveHorizontalLanguageBusinessTransaction : SaveHorizontalLanguageBusinessTransactionGenerated    
    {
        #region Constructors
        public SaveHorizontalLanguageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Child-transaction constructor: takes only the parent's application, session and process
        /// context.
        /// </summary>
        public SaveHorizontalLanguageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveHorizontalLanguageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion

        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Result stays false whenever the code check rejects the save; nothing is written in
            // that case.
            Output = new SaveHorizontalLanguageBusinessTransactionOuput(){ Result = false };

            HorizontalLanguage horizontalLanguageToSave = Input.HorizontalLanguage;
            // Read before Persist so the new-record branch below reflects the entity as received.
            bool isNew = horizontalLanguageToSave.IsNew;

            HorizontalLanguage rHorizontalLanguage = HorizontalLanguageGenerated.Repository.GetByCode(horizontalLanguageToSave.Code);
            bool existOther = rHorizontalLanguage != null;

            // && binds tighter than ||. A new entity is allowed only if its code is unused; an
            // existing one if its code is unused or belongs to itself. E.g. editing Id 5 to a code
            // stored under Id 7 is rejected, as is creating a new entity with any stored code.
            if (isNew && !existOther || 
                    ((!isNew && ((existOther && rHorizontalLanguage.Id == horizontalLanguageToSave.Id) || !existOther)) ))
            {
                // Persist and the save of generated languages share one ambient transaction; if
                // anything throws before Complete, disposing the scope does not commit the
                // enlisted work.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    horizontalLanguageToSave.Persist();
                    Output.Result = true;
                    Output.HorizontalLanguageUpdated = horizontalLanguageToSave;

                    if (isNew)
                    {
                        // Generates language records pairing the new horizontal language with each
                        // vertical language; the repository result is copied into a
                        // List<ILanguage> for the helper.
                        EntityList<Language> verticalLanguages = HorizontalLanguageHelper.GenerateHorizontalLanguagesByHorizontalLanguage(horizontalLanguageToSave, new List<ILanguage>(LanguageGenerated.Repository.GetVerticalLanguages()));

                        // Nothing is saved when the helper returns null or an empty list.
                        if (verticalLanguages != null && verticalLanguages.Count > 0)
                        {
                            LanguageGenerated.Repository.Save(verticalLanguages);
                        }
                    }

                    ts.Complete();
                }
            }
        }
        #endregion
    }

    public class SaveHorizontalLanguageBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Entity to save; its IsNew, Code and Id drive the duplicate-code check.
        /// </summary>
        public HorizontalLanguage HorizontalLanguage { get; set; }

        public SaveHorizontalLanguageBusinessTransactionInputGenerated()
        {
        }
    }

    public class SaveHorizontalLanguageBusinessTransactionInput : SaveHorizontalLanguageBusinessTransactionInputGenerated
    {
        public SaveHorizontalLanguageBusinessTransactionInput()
        {
        }
    }

    public class SaveHorizontalLanguageBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// True only when the entity passed the code check and was persisted.
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// The saved input entity, set only on success.
        /// </summary>
        public HorizontalLanguage HorizontalLanguageUpdated { get; set; }

        public SaveHorizontalLanguageBusinessTransactionOuputGenerated()
        {
        }
    }

    public class SaveHorizontalLanguageBusinessTransactionOuput : SaveHorizontalLanguageBusinessTransactionOuputGenerated
    {
        public SaveHorizontalLanguageBusinessTransactionOuput()
        {
        }
    }
}
