/*
 * Deactivates a batch of PageConfigurationElement records. It follows the same steps as the
 * element activation transaction but writes Inactive. The caller sets
 * Input.PageConfigurationElementsToDeactivate. If that list is present and CreateNIELog returns
 * true, the elements are loaded and recorded as updated together with IndexNIEData. The bulk
 * update to Inactive then runs on the element repository. The output type is empty, so the effects
 * live in storage and in the processed list.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Logging;

    public abstract class PageConfigurationElementDeactivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Gives the transaction the PageConfigurationElementDeactivate name and a true billable
        /// flag.
        /// </summary>
        public PageConfigurationElementDeactivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.PageConfigurationElementDeactivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public PageConfigurationElementDeactivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementDeactivateBusinessTransactionInput Input { get; set; }
        public PageConfigurationElementDeactivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// For example, ids 3, 4 and 9 with logging on give one GetByIds call for all three, one
        /// processed-list entry, and one bulk update to Inactive. With logging off, only the bulk
        /// update runs. With a null list, neither runs.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new PageConfigurationElementDeactivateBusinessTransactionOuput();
			if (Input.PageConfigurationElementsToDeactivate != null)			{
				if(PageConfigurationElementGenerated.Repository.CreateNIELog())
				{
					// Kept before the bulk update, so the recorded elements are read before their
					// state is changed.
					var savedEntities = PageConfigurationElementGenerated.Repository.GetByIds(Input.PageConfigurationElementsToDeactivate);
					if(savedEntities != null)
					{
						// Marks the fetched elements with NIEActionEnum.Updated. The IndexNIEData
						// result from the element repository is passed along with them.
						AddEntityToProcessedList(savedEntities, NIEActionEnum.Updated, PageConfigurationElementGenerated.Repository.IndexNIEData());
					}
				}
				// Runs whenever the id list is non-null, regardless of the logging outcome above.
				PageConfigurationElementGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationElementsToDeactivate, BaseStateEnum.Inactive);
			}
        }
    }

    public class PageConfigurationElementDeactivateBusinessTransaction : PageConfigurationElementDeactivateBusinessTransactionGenerated
    {
        public PageConfigurationElementDeactivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The child shares the parent's context objects but keeps this transaction's fixed name
        /// and billing flag. SetEventInfo is called in both the base and the derived constructor.
        /// </summary>
        public PageConfigurationElementDeactivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementDeactivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class PageConfigurationElementDeactivateBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Element ids to deactivate. A null value makes the whole run a no-op apart from creating
		/// Output.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationElementsToDeactivate { get; set; }
    }

    public class PageConfigurationElementDeactivateBusinessTransactionInput : PageConfigurationElementDeactivateBusinessTransactionInputGenerated
    {
    }

    public class PageConfigurationElementDeactivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class PageConfigurationElementDeactivateBusinessTransactionOuput : PageConfigurationElementDeactivateBusinessTransactionOuputGenerated
    {
    }
}
