/*
 * Sets a list of horizontal languages to the Active state in one bulk repository update. When the
 * repository says an NIE log should be created, the affected entities are first loaded and
 * registered on the transaction's processed list as updates, together with the repository's index
 * flag. The default constructor marks the transaction billable, and CreditQueueManagement reports
 * its credit event. Callers set Input.HorizontalLanguagesToActivate before execution; Output
 * carries no data of its own.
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
    public abstract class HorizontalLanguageActivateBusinessTransactionGenerated : BusinessTransaction
	{
		//Constructor
		public HorizontalLanguageActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("Translator.Core.HorizontalLanguageActivate", applicationInfo, sessionInfo, processInfo, true)
		{
			this.SetEventInfo();
		}
        //Constructor
        public HorizontalLanguageActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}


        public HorizontalLanguageActivateBusinessTransactionInput Input { get; set; }
        public HorizontalLanguageActivateBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new HorizontalLanguageActivateBusinessTransactionOuput();
            // A null id list makes the run a no-op apart from creating the empty output.
            if (Input.HorizontalLanguagesToActivate != null)
            {
				if (HorizontalLanguageGenerated.Repository.CreateNIELog())
				{
					// Entities are loaded before the bulk update runs, and this order decides
					// which state the registered objects were read in.
					var entities = HorizontalLanguageGenerated.Repository.GetByIds(Input.HorizontalLanguagesToActivate);
					// A null result skips registration only; the state update below still runs.
					if(entities != null)
					{
						this.AddEntityToProcessedList(entities, NIEActionEnum.Update, HorizontalLanguageGenerated.Repository.IndexNIEData());
					}
				} 
                // Runs whether or not logging happened, setting every listed id to Active in a
                // single call.
                HorizontalLanguageGenerated.Repository.BulkUpdateActivationState(Input.HorizontalLanguagesToActivate, BaseStateEnum.Active);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail unless it is
            // null or whitespace, in which case UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, (String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
	}

    public class HorizontalLanguageActivateBusinessTransaction : HorizontalLanguageActivateBusinessTransactionGenerated
    {
        #region Constructors
        public HorizontalLanguageActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageActivateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public HorizontalLanguageActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion
    }
}
