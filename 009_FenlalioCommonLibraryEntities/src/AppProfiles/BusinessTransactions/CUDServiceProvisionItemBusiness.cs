using System;
using System.Collections.Generic;
using System.Transactions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Logging;
using GlobalIndex.Services.SearchService.Contracts;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions{
	/// <summary>
	///
	///Auto Generated Business Transaction for the CUDServiceProvisionItem Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class CUDServiceProvisionItemBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Registers under the fixed name "CommonLibrary.AppProfiles.CUDServiceProvisionItem" and
		/// passes false for isBillable, so this constructor never marks the transaction billable.
		/// </summary>
		public CUDServiceProvisionItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.CUDServiceProvisionItem", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		
		public CUDServiceProvisionItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public CUDServiceProvisionItemBusinessTransactionInput Input { get; set; }
		public CUDServiceProvisionItemBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Creates, updates and deletes go to the repository in one Save call on a single
		/// EntityList. A null or empty list is skipped and is not an error. If all three are empty,
		/// Save still runs on an empty list.
		/// </summary>
		protected override void ExecuteInternal()
        {
			EntityList<ServiceProvisionItem> entitiesToSave = new EntityList<ServiceProvisionItem>();
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(this.Input.EntitiesToCreate);
			}


			// Updates are appended after creates in the same list. Telling them apart is left to
			// the entities and the repository, not to this method.
			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
			}


			// Deletes are passed by id through RemovedIds and are not loaded as entities. For
			// example, ids 5 and 9 become two removal entries.
			if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
			}

			ServiceProvisionItemGenerated.Repository.Save(entitiesToSave);

            // Output is built only after Save returns. If Save throws, Output stays as it was and
            // nothing is reported.
            this.Output = new CUDServiceProvisionItemBusinessTransactionOuput();

			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                // CreatedEntities and UpdatedEntities hold the same instances the caller passed
                // in. They stay null, rather than empty, when the matching input was null or
                // empty.
                this.Output.CreatedEntities = new CustomList<ServiceProvisionItem>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<ServiceProvisionItem>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }


        }
		
		/// <summary>
		/// The credit event is named after the transaction with "Event" appended. The detail is
		/// CreditInfoDetail, or UniqueId when that is null or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
        {
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}

	/// <summary>
	///
	///Business Transaction for the CUDServiceProvisionItem Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class CUDServiceProvisionItemBusinessTransaction : CUDServiceProvisionItemBusinessTransactionGenerated{
		
		public CUDServiceProvisionItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public CUDServiceProvisionItemBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public CUDServiceProvisionItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for CUDServiceProvisionItem Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class CUDServiceProvisionItemBusinessTransactionInputGenerated 
	{
		public CustomList<ServiceProvisionItem> EntitiesToCreate { get; set; }
		public CustomList<ServiceProvisionItem> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }

	}
	
	/// <summary>
	/// 
	///CUDServiceProvisionItem Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class CUDServiceProvisionItemBusinessTransactionInput : CUDServiceProvisionItemBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for CUDServiceProvisionItem Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class CUDServiceProvisionItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<ServiceProvisionItem> CreatedEntities { get; set; }
		public CustomList<ServiceProvisionItem> UpdatedEntities { get; set; }
	}

	/// <summary>
	/// 
	///CUDServiceProvisionItem Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class CUDServiceProvisionItemBusinessTransactionOuput : CUDServiceProvisionItemBusinessTransactionOuputGenerated
	{
	}

}
