/*
 * Switches a set of PageConfiguration records to Inactive. It mirrors the activation transaction
 * except for the target state. The caller fills Input with an EntityIdListDataRecord.
 * ExecuteInternal checks CreateNIELog and, when it returns true, loads the affected entities and
 * adds them to the processed list as updated, along with the repository's IndexNIEData value. The
 * bulk state change then follows. The empty output class means callers learn the outcome only from
 * side effects.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Logging;

    public abstract class PageConfigurationDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Named PageConfigurationDeactivate and billable (isBillable true). This matches the
        /// activate transaction, not the read-only lookups.
        /// </summary>
        public PageConfigurationDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.PageConfigurationDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public PageConfigurationDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationDeactivateBusinessTransactionInput Input { get; set; }
        public PageConfigurationDeactivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// For example, with ids 5 and 7 and logging on, entities 5 and 7 are fetched, registered
        /// as updated, and then both are set to Inactive. With logging off, only the state change
        /// happens. With a null list, nothing happens.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new PageConfigurationDeactivateBusinessTransactionOuput();
			if (Input.PageConfigurationsToDeactivate != null)			{
				if(PageConfigurationGenerated.Repository.CreateNIELog())
				{
					// This fetch must stay ahead of the bulk update, so the logged entities are
					// the ones read before they are set to Inactive.
					var savedEntities = PageConfigurationGenerated.Repository.GetByIds(Input.PageConfigurationsToDeactivate);
					if(savedEntities != null)
					{
						AddEntityToProcessedList(savedEntities, NIEActionEnum.Updated, PageConfigurationGenerated.Repository.IndexNIEData());
					}
				}
				// Runs outside the logging branch, so deactivation never depends on CreateNIELog.
				PageConfigurationGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationsToDeactivate, BaseStateEnum.Inactive);
			}
        }
    }

    public class PageConfigurationDeactivateBusinessTransaction : PageConfigurationDeactivateBusinessTransactionGenerated
    {
        public PageConfigurationDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies context from the parent transaction, while the name and billable flag come from
        /// the three-argument base constructor. SetEventInfo is called in both constructors of the
        /// chain.
        /// </summary>
        public PageConfigurationDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class PageConfigurationDeactivateBusinessTransactionInputGenerated
    {
		/// <summary>
		/// The ids to deactivate. Assigning null turns the run into a no-op that still produces an
		/// empty Output.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationsToDeactivate { get; set; }
    }

    public class PageConfigurationDeactivateBusinessTransactionInput : PageConfigurationDeactivateBusinessTransactionInputGenerated
    {
    }

    public class PageConfigurationDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class PageConfigurationDeactivateBusinessTransactionOuput : PageConfigurationDeactivateBusinessTransactionOuputGenerated
    {
    }
}
