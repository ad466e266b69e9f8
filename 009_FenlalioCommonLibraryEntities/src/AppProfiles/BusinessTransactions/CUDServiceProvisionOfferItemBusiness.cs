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
	///Auto Generated Business Transaction for the CUDServiceProvisionOfferItem Entity. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	///
	/// </summary>

	public abstract class CUDServiceProvisionOfferItemBusinessTransactionGenerated : BusinessTransaction{
		
		/// <summary>
		/// Registers under "CommonLibrary.AppProfiles.CUDServiceProvisionOfferItem" with isBillable
		/// false. Use the btName overload to pick another name or billing flag.
		/// </summary>
		public CUDServiceProvisionOfferItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.AppProfiles.CUDServiceProvisionOfferItem", applicationInfo, sessionInfo, processInfo, false) {
			SetEventInfo();
		}
		
		public CUDServiceProvisionOfferItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo,processInfo, isBillable) {
			SetEventInfo();
		}
		
		public CUDServiceProvisionOfferItemBusinessTransactionInput Input { get; set; }
		public CUDServiceProvisionOfferItemBusinessTransactionOuput Output { get; set; }

		/// <summary>
		/// Combines creates, updates and deletes of offer items into one EntityList and one
		/// repository Save. Null or empty input lists are skipped, so an all-empty input still
		/// saves an empty list.
		/// </summary>
		protected override void ExecuteInternal()
        {
			EntityList<ServiceProvisionOfferItem> entitiesToSave = new EntityList<ServiceProvisionOfferItem>();
			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
			{
				entitiesToSave.AddRange(this.Input.EntitiesToCreate);
			}


			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
			{
				entitiesToSave.AddRange(this.Input.EntitiesToUpdate);
			}


			// Deletes are given only as ids through RemovedIds, so the items are never fetched
			// before removal.
			if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
			{
				entitiesToSave.RemovedIds.AddRange(this.Input.EntitiesToDelete);
			}

			ServiceProvisionOfferItemGenerated.Repository.Save(entitiesToSave);

            // Output is assigned after Save. An exception from Save leaves it unset, so callers
            // must not read Output on failure.
            this.Output = new CUDServiceProvisionOfferItemBusinessTransactionOuput();

			if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {
                // Output lists are null, not empty, for inputs that were null or empty. They
                // reference the caller's own objects rather than reloaded copies.
                this.Output.CreatedEntities = new CustomList<ServiceProvisionOfferItem>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

			if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                this.Output.UpdatedEntities = new CustomList<ServiceProvisionOfferItem>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }


        }
		
		/// <summary>
		/// The credit detail falls back to UniqueId when CreditInfoDetail is null, empty or
		/// whitespace. The event name is the transaction name plus "Event".
		/// </summary>
		protected override void CreditQueueManagement()
        {
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}

	/// <summary>
	///
	///Business Transaction for the CUDServiceProvisionOfferItem Entity. This class provides a new way of implementing the Execute Internal Method.
	///
	/// </summary>

	public class CUDServiceProvisionOfferItemBusinessTransaction : CUDServiceProvisionOfferItemBusinessTransactionGenerated{
		
		public CUDServiceProvisionOfferItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo) {
			SetEventInfo();
		}

		public CUDServiceProvisionOfferItemBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) {
			SetEventInfo();
		}

		public CUDServiceProvisionOfferItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
           : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
			SetEventInfo();
		}

	}

	/// <summary>
	/// 
	///Auto generated Input for CUDServiceProvisionOfferItem Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class CUDServiceProvisionOfferItemBusinessTransactionInputGenerated 
	{
		public CustomList<ServiceProvisionOfferItem> EntitiesToCreate { get; set; }
		public CustomList<ServiceProvisionOfferItem> EntitiesToUpdate { get; set; }
		public CustomList<long> EntitiesToDelete { get; set; }

	}
	
	/// <summary>
	/// 
	///CUDServiceProvisionOfferItem Business Transaction's Input. This class provides a new way of using the inputs.
	/// 
	/// </summary>
	public class CUDServiceProvisionOfferItemBusinessTransactionInput : CUDServiceProvisionOfferItemBusinessTransactionInputGenerated
	{
	}

	/// <summary>
	/// 
	///Auto generated Output for CUDServiceProvisionOfferItem Business Transaction. This partial class has been generated in a way that new logic could be independantly created without major intervention.
	/// 
	/// </summary>
	public class CUDServiceProvisionOfferItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<ServiceProvisionOfferItem> CreatedEntities { get; set; }
		public CustomList<ServiceProvisionOfferItem> UpdatedEntities { get; set; }
	}

	/// <summary>
	/// 
	///CUDServiceProvisionOfferItem Business Transaction's Output. This class provides a new way of using the outputs.
	/// 
	/// </summary>
	public class CUDServiceProvisionOfferItemBusinessTransactionOuput : CUDServiceProvisionOfferItemBusinessTransactionOuputGenerated
	{
	}

}
