/*
 * Sets a list of horizontal languages to the Inactive state with one bulk repository update. If
 * the repository asks for an NIE log, the matching entities are loaded first and added to the
 * transaction's processed list as updates, with the repository's index flag. The default
 * constructor marks the transaction billable, and CreditQueueManagement raises the credit event.
 * Callers set Input.HorizontalLanguagesToDeactivate first; Output carries nothing extra.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class HorizontalLanguageDeactivateBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public HorizontalLanguageDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.HorizontalLanguageDeactivate", applicationInfo, sessionInfo, processInfo, true)
		{
			this.SetEventInfo();
		}
        //Constructor
        public HorizontalLanguageDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public HorizontalLanguageDeactivateBusinessTransactionInput Input { get; set; }
        public HorizontalLanguageDeactivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new HorizontalLanguageDeactivateBusinessTransactionOuput();
            // With a null id list nothing is logged or updated; only the empty output exists after
            // the run.
            if (Input.HorizontalLanguagesToDeactivate != null)
            {
				if (HorizontalLanguageGenerated.Repository.CreateNIELog())
				{
					// Loading happens before the bulk update, and this order decides which state
					// the registered objects were read in.
					var entities = HorizontalLanguageGenerated.Repository.GetByIds(Input.HorizontalLanguagesToDeactivate);
					// When no entities come back, registration is skipped but the deactivation
					// below still runs.
					if(entities != null)
					{
						this.AddEntityToProcessedList(entities, NIEActionEnum.Update, HorizontalLanguageGenerated.Repository.IndexNIEData());
					}
				} 
                // Runs regardless of the logging branch, setting each listed id to Inactive in one
                // call.
                HorizontalLanguageGenerated.Repository.BulkUpdateActivationState(Input.HorizontalLanguagesToDeactivate, BaseStateEnum.Inactive);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Uses Name plus "Event" as the event name. UniqueId becomes the detail whenever
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class HorizontalLanguageDeactivateBusinessTransaction : HorizontalLanguageDeactivateBusinessTransactionGenerated
    {
        #region Constructors
        public HorizontalLanguageDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageDeactivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
