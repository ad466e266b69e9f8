/*
 * Persists PublishListDataItem changes. The caller sets Input with items to create, items to
 * update and ids to delete, then runs the transaction. ExecuteInternal merges them into one
 * EntityList for a single PublishListDataItem.Repository.Save call and then reports the created
 * and updated items in Output. Both the generated base and the concrete class call SetEventInfo
 * when constructed, and CreditQueueManagement records a credit event named after the transaction.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
	public abstract class CUDPublishListDataItemBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Defaults to the name "CommonLibrary.Vortalreceiver.CUDPublishListDataItem" and a false
        /// billing flag. When reached from the concrete class, SetEventInfo runs here first and
        /// then in the subclass.
        /// </summary>
        public CUDPublishListDataItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDPublishListDataItem", applicationInfo, sessionInfo, processInfo, false)
        {
						SetEventInfo();
        }

        public CUDPublishListDataItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }

        /// <summary>
        /// Must be non-null when ExecuteInternal runs. Its lists are optional, and null or empty
        /// ones are ignored.
        /// </summary>
        public CUDPublishListDataItemBusinessTransactionInput Input {get; set; }   
		/// <summary>
		/// Null until the first completed run, then replaced by a new object on each later run.
		/// </summary>
		public CUDPublishListDataItemBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            // One list carries creates, then updates, while delete ids ride in RemovedIds, so one
            // Save call covers all three. With 3 creates, 0 updates and 2 deletes, Save gets 3
            // entities and 2 removed ids.
            EntityList<PublishListDataItem> entityList = new EntityList<PublishListDataItem>();

          	 if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				entityList.AddRange(Input.EntitiesToUpdate);
			}
			if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

            PublishListDataItem.Repository.Save(entityList);
			
			// Constructed only once Save returns. In the example above, CreatedEntities holds 3
			// items and UpdatedEntities stays null because no updates were given.
			Output = new CUDPublishListDataItemBusinessTransactionOuput();
          	if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new Collections.CustomList<PublishListDataItem>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new Collections.CustomList<PublishListDataItem>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
			// For the default name, the event is
			// "CommonLibrary.Vortalreceiver.CUDPublishListDataItemEvent". The detail falls back to
			// UniqueId when CreditInfoDetail is blank or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
    public class CUDPublishListDataItemBusinessTransaction : CUDPublishListDataItemBusinessTransactionGenerated
    {
        public CUDPublishListDataItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Takes application, session and process info from the parent transaction and keeps the
		/// default name and non-billable setting. A null parent raises an exception before the base
		/// constructor runs.
		/// </summary>
		public CUDPublishListDataItemBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		public CUDPublishListDataItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
	public class CUDPublishListDataItemBusinessTransactionInputGenerated
	{
        public Collections.CustomList<PublishListDataItem> EntitiesToCreate { get; set; }
        public Collections.CustomList<PublishListDataItem> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of items to remove. They go into RemovedIds and have no counterpart in the output.
        /// </summary>
        public Collections.CustomList<long> EntitiesToDelete { get; set; }
	}

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
    public class CUDPublishListDataItemBusinessTransactionInput : CUDPublishListDataItemBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
	public class CUDPublishListDataItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Null unless EntitiesToCreate had entries; otherwise it is filled from that list after
        /// the save.
        /// </summary>
        public Collections.CustomList<PublishListDataItem> CreatedEntities { get; set; }
        public Collections.CustomList<PublishListDataItem> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListDataItem - Persist list & sort page PublishListDataItem view
    /// </summary>
	public class CUDPublishListDataItemBusinessTransactionOuput : CUDPublishListDataItemBusinessTransactionOuputGenerated
    {
    }
}
