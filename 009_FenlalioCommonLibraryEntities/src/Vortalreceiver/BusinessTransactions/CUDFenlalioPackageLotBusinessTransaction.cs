/*
 * Saves FenlalioPackageLot changes in one step. ExecuteInternal collects the entities to create
 * and update from Input, together with the ids to delete, into one EntityList for
 * FenlalioPackageLot.Repository.Save. After the save it builds Output from the non-empty create
 * and update lists. CreditQueueManagement then raises a credit event named after the transaction.
 * Both constructor layers call SetEventInfo.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot - Persist list & sort page FenlalioPackageLot view
    /// </summary>
	public abstract class CUDFenlalioPackageLotBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Defaults to the name "CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot" and
        /// non-billable.
        /// </summary>
        public CUDFenlalioPackageLotBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot", applicationInfo, sessionInfo, processInfo, false)
        {
						SetEventInfo();
        }

        public CUDFenlalioPackageLotBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }

        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads its lists directly.
        /// Null or empty lists are skipped.
        /// </summary>
        public CUDFenlalioPackageLotBusinessTransactionInput Input {get; set; }   
		/// <summary>
		/// Remains null until a run completes without Save throwing.
		/// </summary>
		public CUDFenlalioPackageLotBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            // One list carries creates, then updates, and RemovedIds carries the delete ids. For
            // example, 1 create and 4 delete ids give 1 entity and 4 removed ids in a single Save
            // call.
            EntityList<FenlalioPackageLot> entityList = new EntityList<FenlalioPackageLot>();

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

            FenlalioPackageLot.Repository.Save(entityList);
			
			// Each result list is allocated only when its input list had entries, so an
			// update-only run leaves CreatedEntities null.
			Output = new CUDFenlalioPackageLotBusinessTransactionOuput();
          	if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new Collections.CustomList<FenlalioPackageLot>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new Collections.CustomList<FenlalioPackageLot>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
			// For a default-named instance the event is
			// "CommonLibrary.Vortalreceiver.CUDFenlalioPackageLotEvent". If CreditInfoDetail is
			// null, empty or whitespace, the transaction's UniqueId text is sent as the detail
			// instead.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageLot - Persist list & sort page FenlalioPackageLot view
    /// </summary>
    public class CUDFenlalioPackageLotBusinessTransaction : CUDFenlalioPackageLotBusinessTransactionGenerated
    {
        public CUDFenlalioPackageLotBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Inherits application, session and process info from the parent transaction and uses the
		/// default name, not billable. A null parent throws before construction proceeds.
		/// </summary>
		public CUDFenlalioPackageLotBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		public CUDFenlalioPackageLotBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}
}
