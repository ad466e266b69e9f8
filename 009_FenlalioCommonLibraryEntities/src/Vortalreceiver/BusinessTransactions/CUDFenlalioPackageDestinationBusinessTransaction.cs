/*
 * Persists changes to FenlalioPackageDestination records. A caller fills Input with new entities,
 * changed entities and ids to remove, then runs the transaction. ExecuteInternal merges these into
 * one EntityList for a single FenlalioPackageDestination.Repository.Save call, then copies the
 * create and update lists into a fresh Output. Constructors on both the generated base and the
 * concrete class invoke SetEventInfo, and CreditQueueManagement emits a credit event named after
 * the transaction.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
	public abstract class CUDFenlalioPackageDestinationBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Creates a non-billable operation under the fixed name
        /// "CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination".
        /// </summary>
        public CUDFenlalioPackageDestinationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination", applicationInfo, sessionInfo, processInfo, false)
        {
						SetEventInfo();
        }

        /// <summary>
        /// Used when a caller wants a custom name or billing flag. SetEventInfo is called here and
        /// again by the concrete constructor that chains to it, so it runs twice per construction.
        /// </summary>
        public CUDFenlalioPackageDestinationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }

        /// <summary>
        /// ExecuteInternal dereferences this without a null check, so it must be set before
        /// execution. A null or empty inner list contributes nothing.
        /// </summary>
        public CUDFenlalioPackageDestinationBusinessTransactionInput Input {get; set; }   
		/// <summary>
		/// Holds no value until a run completes, and is replaced with a new object on each
		/// successful run.
		/// </summary>
		public CUDFenlalioPackageDestinationBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            // Creates are appended before updates, and delete ids go into RemovedIds rather than
            // the entity list. With 1 create, 2 updates and no deletes, the list holds 3 entities
            // and RemovedIds stays empty.
            EntityList<FenlalioPackageDestination> entityList = new EntityList<FenlalioPackageDestination>();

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
				// The Count > 0 guard means an empty delete list adds nothing, the same as a null
				// one.
				entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
			}

            FenlalioPackageDestination.Repository.Save(entityList);
			
			// Filled only after Save has returned, so an exception from Save leaves Output
			// unassigned for this run. Each result list is created only when its input list is
			// non-empty; otherwise it stays null, so readers must check for null. Delete ids have
			// no counterpart here.
			Output = new CUDFenlalioPackageDestinationBusinessTransactionOuput();
          	if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new Collections.CustomList<FenlalioPackageDestination>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new Collections.CustomList<FenlalioPackageDestination>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
			// The event name is Name + "Event", for example
			// "CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestinationEvent". UniqueId stands
			// in for a blank CreditInfoDetail.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
    public class CUDFenlalioPackageDestinationBusinessTransaction : CUDFenlalioPackageDestinationBusinessTransactionGenerated
    {
        public CUDFenlalioPackageDestinationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Reuses the application, session and process info of an enclosing transaction, while the
		/// name and non-billable flag come from the default constructor. Passing null throws when
		/// parent.ApplicationInfo is read.
		/// </summary>
		public CUDFenlalioPackageDestinationBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		public CUDFenlalioPackageDestinationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
	public class CUDFenlalioPackageDestinationBusinessTransactionInputGenerated
	{
        /// <summary>
        /// May be null. When non-empty, these entities are saved together with the updates in the
        /// same EntityList.
        /// </summary>
        public Collections.CustomList<FenlalioPackageDestination> EntitiesToCreate { get; set; }
        public Collections.CustomList<FenlalioPackageDestination> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Holds ids rather than entities. Each id ends up in RemovedIds of the list passed to
        /// Save.
        /// </summary>
        public Collections.CustomList<long> EntitiesToDelete { get; set; }
	}

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
    public class CUDFenlalioPackageDestinationBusinessTransactionInput : CUDFenlalioPackageDestinationBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
	public class CUDFenlalioPackageDestinationBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Null when EntitiesToCreate was null or empty; otherwise filled with the entities from
        /// EntitiesToCreate after the save.
        /// </summary>
        public Collections.CustomList<FenlalioPackageDestination> CreatedEntities { get; set; }
        public Collections.CustomList<FenlalioPackageDestination> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackageDestination - Persist list & sort page FenlalioPackageDestination view
    /// </summary>
	public class CUDFenlalioPackageDestinationBusinessTransactionOuput : CUDFenlalioPackageDestinationBusinessTransactionOuputGenerated
    {
    }
}
