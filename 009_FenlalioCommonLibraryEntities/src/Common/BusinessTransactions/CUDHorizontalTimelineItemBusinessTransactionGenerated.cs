/*
 * Saves a batch of HorizontalTimelineItem creates, updates and deletes as one business
 * transaction, and reports a credit event for it. Input carries the entities to create and update
 * and the ids to delete. ExecuteInternal merges them into one EntityList, saves it once through
 * the HorizontalTimelineItem repository, and then fills Output with the created and updated
 * entities. CreditQueueManagement overrides the base hook to send the credit event.
 */
using System;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Repositories;
using Fenlalio.CommonLibrary.Services.Contracts;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract partial class CUDHorizontalTimelineItemBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name CommonLibrary.Common.CUDHorizontalTimelineItem and false for
		/// isBillable; the other constructor accepts both, and the name feeds the credit event
		/// name.
		/// </summary>
		public CUDHorizontalTimelineItemBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDHorizontalTimelineItem", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineItemBusinessTransactionInput Input { get; set; }
		public CUDHorizontalTimelineItemBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// An unset Input causes a NullReferenceException. Null and empty lists are skipped alike.
		/// Creates and updates land in the same list, and deletes land only in RemovedIds as ids,
		/// so one Save call covers every change.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<HorizontalTimelineItem> list = new EntityList<HorizontalTimelineItem>();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				list.AddRange(Input.EntitiesToCreate);
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				list.AddRange(Input.EntitiesToUpdate);
			}
			if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
			{
				list.RemovedIds.AddRange(Input.EntitiesToDelete);
			}
			HorizontalTimelineItemGenerated.Repository.Save(list);

			// Set only after Save returns without throwing. CreatedEntities and UpdatedEntities
			// remain null when the matching input had no items, and deleted ids are never copied
			// into Output.
			Output = new CUDHorizontalTimelineItemBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<HorizontalTimelineItem>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);                
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<HorizontalTimelineItem>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
		/// <summary>
		/// The event name is Name plus "Event", so with the default name it is
		/// CommonLibrary.Common.CUDHorizontalTimelineItemEvent. The detail is CreditInfoDetail
		/// unless that is null or whitespace, in which case the UniqueId text is sent.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
				Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
	
	public partial class CUDHorizontalTimelineItemBusinessTransaction : CUDHorizontalTimelineItemBusinessTransactionGenerated
	{
		public CUDHorizontalTimelineItemBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Borrows the parent's three context objects under the default name; a null parent throws
		/// before the base constructor runs.
		/// </summary>
		public CUDHorizontalTimelineItemBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class CUDHorizontalTimelineItemBusinessTransactionInputGenerated
	{
		
		public CustomList<HorizontalTimelineItem> EntitiesToCreate { get; set; }
		
		public CustomList<HorizontalTimelineItem> EntitiesToUpdate { get; set; }
		
		/// <summary>
		/// Items to delete are identified by id only.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		
	}
	
	public class CUDHorizontalTimelineItemBusinessTransactionInput : CUDHorizontalTimelineItemBusinessTransactionInputGenerated
	{
	}

	public class CUDHorizontalTimelineItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<HorizontalTimelineItem> CreatedEntities { get; set; }
		
		public CustomList<HorizontalTimelineItem> UpdatedEntities { get; set; }
	}
	
	public class CUDHorizontalTimelineItemBusinessTransactionOuput : CUDHorizontalTimelineItemBusinessTransactionOuputGenerated
	{
	}  
}
