/*
 * Saves FenlalioPackage changes from one request. An Input object carries entities to create,
 * entities to update and ids to delete. ExecuteInternal gathers all three into a single EntityList
 * and passes that list to FenlalioPackage.Repository.Save in one call, then fills Output with the
 * created and updated entities. The abstract generated class and its concrete subclass both call
 * SetEventInfo in their constructors, and CreditQueueManagement reports each run as a credit event
 * keyed by the transaction name. Input must be set before the transaction executes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
	public abstract class CUDFenlalioPackageBusinessTransactionGenerated : BusinessTransaction
	{
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Vortalreceiver.CUDFenlalioPackage" with billing
        /// turned off.
        /// </summary>
        public CUDFenlalioPackageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Vortalreceiver.CUDFenlalioPackage", applicationInfo, sessionInfo, processInfo, false)
        {
						SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the name and the billing flag. When the concrete subclass chains
        /// here, SetEventInfo runs in this constructor and then again in the subclass constructor.
        /// </summary>
        public CUDFenlalioPackageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }

        /// <summary>
        /// ExecuteInternal reads this without a null check, so it must be assigned before
        /// execution. Each of its three lists may be null or empty, and such a list is then
        /// skipped.
        /// </summary>
        public CUDFenlalioPackageBusinessTransactionInput Input {get; set; }   
		/// <summary>
		/// Stays null until ExecuteInternal finishes. If Save throws, no new output is assigned in
		/// that run.
		/// </summary>
		public CUDFenlalioPackageBusinessTransactionOuput Output { get; set; }

		protected override void ExecuteInternal()
		{
            // Creates and updates go into the same list, creates first, and deletions travel as
            // ids in RemovedIds, so one Save call persists all three kinds. For example, 2
            // creates, 1 update and 3 delete ids give a list of 3 entities plus 3 removed ids.
            EntityList<FenlalioPackage> entityList = new EntityList<FenlalioPackage>();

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

            FenlalioPackage.Repository.Save(entityList);
			
			// Output is built only after Save returns. CreatedEntities and UpdatedEntities stay
			// null when the matching input list was null or empty, and deleted ids are not echoed
			// back. In the example above, CreatedEntities holds 2 entries and UpdatedEntities
			// holds 1.
			Output = new CUDFenlalioPackageBusinessTransactionOuput();
          	if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new Collections.CustomList<FenlalioPackage>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
			}
			if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new Collections.CustomList<FenlalioPackage>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
        }
		
		protected override void CreditQueueManagement()
        {
			// Example event name: "CommonLibrary.Vortalreceiver.CUDFenlalioPackageEvent". The
			// detail is CreditInfoDetail, or UniqueId when CreditInfoDetail is blank.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
		}
	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
    public class CUDFenlalioPackageBusinessTransaction : CUDFenlalioPackageBusinessTransactionGenerated
    {
        public CUDFenlalioPackageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
						SetEventInfo();
        }

		/// <summary>
		/// Takes application, session and process info from an enclosing transaction but keeps this
		/// class's default name and non-billable flag. A null parent throws while the base
		/// arguments are evaluated, before any base constructor runs.
		/// </summary>
		public CUDFenlalioPackageBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
						SetEventInfo();
        }

		public CUDFenlalioPackageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
						SetEventInfo();
        }
   	}

	/// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
	public class CUDFenlalioPackageBusinessTransactionInputGenerated
	{
        public Collections.CustomList<FenlalioPackage> EntitiesToCreate { get; set; }
        public Collections.CustomList<FenlalioPackage> EntitiesToUpdate { get; set; }
        public Collections.CustomList<long> EntitiesToDelete { get; set; }
	}

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
    public class CUDFenlalioPackageBusinessTransactionInput : CUDFenlalioPackageBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
	public class CUDFenlalioPackageBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        public Collections.CustomList<FenlalioPackage> CreatedEntities { get; set; }
        public Collections.CustomList<FenlalioPackage> UpdatedEntities { get; set; }
    }

    /// <summary>
    /// CommonLibrary.Vortalreceiver.CUDFenlalioPackage - Persist list & sort page FenlalioPackage view
    /// </summary>
	public class CUDFenlalioPackageBusinessTransactionOuput : CUDFenlalioPackageBusinessTransactionOuputGenerated
    {
    }
}
