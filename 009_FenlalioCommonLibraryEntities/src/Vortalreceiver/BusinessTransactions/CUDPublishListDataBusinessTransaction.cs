/*
 * Writes PublishListData changes. Input supplies three optional lists: records to insert, records
 * to modify and ids to remove. ExecuteInternal folds them into one EntityList handed to
 * PublishListData.Repository.Save. It then exposes the inserted and modified records through a new
 * Output. Every constructor calls SetEventInfo, and CreditQueueManagement sends a credit event
 * using the transaction name and a detail string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
	public abstract class CUDPublishListDataBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Fixes the name to "CommonLibrary.Vortalreceiver.CUDPublishListData" and sets billing
        /// off. The concrete subclass constructor runs SetEventInfo again after this one.
        /// </summary>
        public CUDPublishListDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDPublishListData", applicationInfo, sessionInfo, processInfo, false)
        {
						SetEventInfo();
        }

        public CUDPublishListDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }

        /// <summary>
        /// Read without a null check in ExecuteInternal, so a caller must assign it first. Any of
        /// its lists may be null.
        /// </summary>
        public CUDPublishListDataBusinessTransactionInput Input {get; set; }   
		public CUDPublishListDataBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            // Creates precede updates in the single list, and delete ids go to RemovedIds. A
            // request with only 5 delete ids still calls Save, with an empty entity list and 5
            // removed ids.
            EntityList<PublishListData> entityList = new EntityList<PublishListData>();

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

            PublishListData.Repository.Save(entityList);
			
			// Built after Save, so an exception from Save means no Output for this run. A result
			// list is created only for a non-empty input list, and removed ids are not reported.
			Output = new CUDPublishListDataBusinessTransactionOuput();
          	if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new Collections.CustomList<PublishListData>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new Collections.CustomList<PublishListData>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
			// The event name is Name + "Event". A detail that is null, empty or whitespace is
			// replaced by UniqueId as text.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
    public class CUDPublishListDataBusinessTransaction : CUDPublishListDataBusinessTransactionGenerated
    {
        public CUDPublishListDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Copies application, session and process info from the parent transaction. The name and
		/// billing flag are the defaults of the generated base. A null parent throws at once.
		/// </summary>
		public CUDPublishListDataBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		public CUDPublishListDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
	public class CUDPublishListDataBusinessTransactionInputGenerated
	{
        public Collections.CustomList<PublishListData> EntitiesToCreate { get; set; }
        public Collections.CustomList<PublishListData> EntitiesToUpdate { get; set; }
        /// <summary>
        /// These ids are appended to RemovedIds, not to the entity list, and are not echoed in
        /// Output.
        /// </summary>
        public Collections.CustomList<long> EntitiesToDelete { get; set; }
	}

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
    public class CUDPublishListDataBusinessTransactionInput : CUDPublishListDataBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
	public class CUDPublishListDataBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Stays null unless EntitiesToCreate had at least one entry. When set, it holds the same
        /// entries after the save.
        /// </summary>
        public Collections.CustomList<PublishListData> CreatedEntities { get; set; }
        public Collections.CustomList<PublishListData> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDPublishListData - Persist list & sort page PublishListData view
    /// </summary>
	public class CUDPublishListDataBusinessTransactionOuput : CUDPublishListDataBusinessTransactionOuputGenerated
    {
    }
}
