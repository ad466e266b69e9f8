/*
 * Saves one currency reference data item as a named business transaction and returns the saved
 * item. The caller builds it through a constructor and fills Input.ItemToSave. ExecuteInternal in
 * the subclass calls Persist on that item and places it in Output.SavedItem. The generated
 * abstract class supplies the fixed transaction name, the Input and Output properties and the
 * credit accounting hook. The input and output types are thin wrappers whose generated halves each
 * hold a single property.
 */
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    using System.Xml;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.ReferenceData.Entities.Core.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Collections;

    #region Business Transaction

    public partial class SaveReferenceDataCurrencyItemBusinessTransaction : SaveReferenceDataCurrencyItemBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs in the base constructor and again here, so a new instance calls it
        /// twice.
        /// </summary>
        public SaveReferenceDataCurrencyItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the enclosing transaction's application, session and process context. A null
        /// parent throws NullReferenceException while the arguments are evaluated, before any base
        /// constructor runs.
        /// </summary>
        public SaveReferenceDataCurrencyItemBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveReferenceDataCurrencyItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // A fresh Output is created before the checks, so a null Input or a null item returns
            // an Output with SavedItem still null.
            Output = new SaveReferenceDataCurrencyItemBusinessTransactionOuput();

            if (Input != null && Input.ItemToSave != null)
            {
                // An exception from Persist skips the assignment below, so Output stays the empty
                // instance.
                Input.ItemToSave.Persist();
                Output.SavedItem = Input.ItemToSave;
            }
        }
    }

    public abstract partial class SaveReferenceDataCurrencyItemBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Sets the name to ReferenceData.Core.SaveReferenceDataCurrencyItem and marks the
        /// transaction as not billable.
        /// </summary>
        public SaveReferenceDataCurrencyItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.SaveReferenceDataCurrencyItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SaveReferenceDataCurrencyItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public SaveReferenceDataCurrencyItemBusinessTransactionInput Input { get; set; }

        public SaveReferenceDataCurrencyItemBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is used as the credit detail unless it is null, empty or
            // whitespace; in that case UniqueId is used. A Name of X gives the event name XEvent.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    #endregion
    #region Business Transaction inputs and outputs
    public class SaveReferenceDataCurrencyItemBusinessTransactionInput : SaveReferenceDataCurrencyItemBusinessTransactionInputGenerated
    {
    }

    public partial class SaveReferenceDataCurrencyItemBusinessTransactionInputGenerated
    {
        public CurrencyRefData ItemToSave { get; set; }
    }

    public partial class SaveReferenceDataCurrencyItemBusinessTransactionOuput : SaveReferenceDataCurrencyItemBusinessTransactionOuputGenerated
    {
    }

    public partial class SaveReferenceDataCurrencyItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public IReferenceData SavedItem { get; set; }
    }
    #endregion
}
