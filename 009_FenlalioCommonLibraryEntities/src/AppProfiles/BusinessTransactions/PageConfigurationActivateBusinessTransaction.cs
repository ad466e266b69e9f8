/*
 * Moves a set of PageConfiguration records to the Active state in one bulk write, with optional
 * logging beforehand. The caller puts the target ids in Input as an EntityIdListDataRecord. When
 * that list is present, ExecuteInternal asks the repository whether logging applies. If it does,
 * the transaction reads those entities and registers them as updated before the bulk write. The
 * output type declares no members, so the result is the state change and the processed-list
 * entries.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Logging;

    public abstract class PageConfigurationActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Unlike the read-only lookups, this default constructor passes true for isBillable, so an
        /// activation run through it counts as billable.
        /// </summary>
        public PageConfigurationActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.PageConfigurationActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public PageConfigurationActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationActivateBusinessTransactionInput Input { get; set; }
        public PageConfigurationActivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// The order of calls is deliberate. GetByIds runs before BulkUpdateActivationState, so the
        /// entities handed to AddEntityToProcessedList are read before the new state is written. A
        /// null id list skips everything and leaves an empty Output. When the list is present, the
        /// bulk update runs whether CreateNIELog returned true or false, so switching logging off
        /// changes only what is recorded.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new PageConfigurationActivateBusinessTransactionOuput();
			if (Input.PageConfigurationsToActivate != null)
			{
				if(PageConfigurationGenerated.Repository.CreateNIELog())
				{
					var savedEntities = PageConfigurationGenerated.Repository.GetByIds(Input.PageConfigurationsToActivate);
					// A null result from GetByIds only skips the processed-list entry; the
					// activation below still runs on the same ids.
					if(savedEntities != null)
					{
						AddEntityToProcessedList(savedEntities, NIEActionEnum.Updated, PageConfigurationGenerated.Repository.IndexNIEData());
					}
				}
				PageConfigurationGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationsToActivate, BaseStateEnum.Active);
			}
        }
    }

    public class PageConfigurationActivateBusinessTransaction : PageConfigurationActivateBusinessTransactionGenerated
    {
        public PageConfigurationActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits the parent's context objects, but the child keeps the PageConfigurationActivate
        /// name and billable flag from the three-argument base constructor.
        /// </summary>
        public PageConfigurationActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class PageConfigurationActivateBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Ids of the configurations to activate. Null makes the transaction a no-op, and the same
		/// list drives both the logging read and the bulk update.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationsToActivate { get; set; }
    }

    public class PageConfigurationActivateBusinessTransactionInput : PageConfigurationActivateBusinessTransactionInputGenerated
    {
    }

    public class PageConfigurationActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class PageConfigurationActivateBusinessTransactionOuput : PageConfigurationActivateBusinessTransactionOuputGenerated
    {
    }
}
