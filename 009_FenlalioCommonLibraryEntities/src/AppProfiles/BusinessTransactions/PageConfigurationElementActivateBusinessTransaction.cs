/*
 * Activates a batch of PageConfigurationElement records with one bulk write on the element
 * repository. Input carries the element ids as an EntityIdListDataRecord. When the list is
 * non-null, ExecuteInternal first asks CreateNIELog whether to log. If it should, the transaction
 * fetches those elements and registers them as updated, with IndexNIEData, through
 * AddEntityToProcessedList. It then sets all of them to Active. The output carries no data.
 */
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Logging;

    public abstract class PageConfigurationElementActivateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Named PageConfigurationElementActivate and passed true for isBillable. The five-argument
        /// overload can replace both values.
        /// </summary>
        public PageConfigurationElementActivateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.PageConfigurationElementActivate", applicationInfo, sessionInfo, processInfo, true)
        {
            SetEventInfo();
        }

        public PageConfigurationElementActivateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public PageConfigurationElementActivateBusinessTransactionInput Input { get; set; }
        public PageConfigurationElementActivateBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Input must not be null, because its id list is read on the first check. The id list
        /// itself may be null, which leaves only an empty Output. Every repository call here goes
        /// to PageConfigurationElementGenerated.Repository, not the page configuration repository,
        /// even though the flow is the same.
        /// </summary>
        protected override void ExecuteInternal()
        {
			Output = new PageConfigurationElementActivateBusinessTransactionOuput();
			if (Input.PageConfigurationElementsToActivate != null)
			{
				if(PageConfigurationElementGenerated.Repository.CreateNIELog())
				{
					// Reads the elements before they are changed, so what reaches the processed
					// list reflects the records as fetched ahead of activation.
					var savedEntities = PageConfigurationElementGenerated.Repository.GetByIds(Input.PageConfigurationElementsToActivate);
					// If the lookup returns null, logging is skipped silently, but activation of
					// the same ids still follows.
					if(savedEntities != null)
					{
						AddEntityToProcessedList(savedEntities, NIEActionEnum.Updated, PageConfigurationElementGenerated.Repository.IndexNIEData());
					}
				}
				// Sits outside the logging branch, so activation happens whether or not logging
				// was requested.
				PageConfigurationElementGenerated.Repository.BulkUpdateActivationState(Input.PageConfigurationElementsToActivate, BaseStateEnum.Active);
			}
        }
    }

    public class PageConfigurationElementActivateBusinessTransaction : PageConfigurationElementActivateBusinessTransactionGenerated
    {
        public PageConfigurationElementActivateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info. The name and billing setting
        /// come from this class's defaults, not from the parent.
        /// </summary>
        public PageConfigurationElementActivateBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public PageConfigurationElementActivateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class PageConfigurationElementActivateBusinessTransactionInputGenerated
    {
		/// <summary>
		/// Element ids to activate. Null means neither the logging read nor the bulk update runs.
		/// </summary>
		public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PageConfigurationElementsToActivate { get; set; }
    }

    public class PageConfigurationElementActivateBusinessTransactionInput : PageConfigurationElementActivateBusinessTransactionInputGenerated
    {
    }

    public class PageConfigurationElementActivateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    }

    public class PageConfigurationElementActivateBusinessTransactionOuput : PageConfigurationElementActivateBusinessTransactionOuputGenerated
    {
    }
}
