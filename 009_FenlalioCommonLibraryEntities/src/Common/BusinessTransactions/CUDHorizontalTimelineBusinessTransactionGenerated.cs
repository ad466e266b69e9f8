/*
 * Saves a batch of HorizontalTimeline creates, updates and deletes as one business transaction,
 * and reports a credit event for it. The caller fills Input with entities to create and update and
 * with ids to delete. ExecuteInternal combines them into a single EntityList, calls the
 * HorizontalTimeline repository's Save once, and then sets Output to the created and updated
 * entities. CreditQueueManagement overrides the base hook and sends a credit event named after the
 * transaction.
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
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract partial class CUDHorizontalTimelineBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed name CommonLibrary.Common.CUDHorizontalTimeline and false for isBillable;
		/// the second constructor lets a caller override both, which also changes the credit event
		/// name.
		/// </summary>
		public CUDHorizontalTimelineBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDHorizontalTimeline", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineBusinessTransactionInput Input { get; set; }
		public CUDHorizontalTimelineBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Input is read without a null check, so it must be assigned first. A list is used only
		/// when it is non-null and non-empty. Creates and updates share one EntityList, and deletes
		/// go in as ids through RemovedIds, so the repository gets all changes in one Save.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<HorizontalTimeline> list = new EntityList<HorizontalTimeline>();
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
			HorizontalTimelineGenerated.Repository.Save(list);

			// Reached only if Save did not throw. An output list stays null when its input list
			// was null or empty; for example, two creates and no updates yield a CreatedEntities
			// list with two items and a null UpdatedEntities.
			Output = new CUDHorizontalTimelineBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<HorizontalTimeline>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);                
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<HorizontalTimeline>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
		/// <summary>
		/// The detail string falls back to UniqueId when CreditInfoDetail is null, empty or only
		/// whitespace; otherwise CreditInfoDetail is sent as is, alongside the company and user
		/// codes and the name Name plus "Event".
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
				Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
	
	public partial class CUDHorizontalTimelineBusinessTransaction : CUDHorizontalTimelineBusinessTransactionGenerated
	{
		public CUDHorizontalTimelineBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Inherits the parent's application, session and process info under the default name; a
		/// null parent throws when those properties are read.
		/// </summary>
		public CUDHorizontalTimelineBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDHorizontalTimelineBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class CUDHorizontalTimelineBusinessTransactionInputGenerated
	{
		
		public CustomList<HorizontalTimeline> EntitiesToCreate { get; set; }
		
		public CustomList<HorizontalTimeline> EntitiesToUpdate { get; set; }
		
		/// <summary>
		/// Deletion takes ids, not entity objects.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		
	}
	
	public class CUDHorizontalTimelineBusinessTransactionInput : CUDHorizontalTimelineBusinessTransactionInputGenerated
	{
	}

	public class CUDHorizontalTimelineBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<HorizontalTimeline> CreatedEntities { get; set; }
		
		public CustomList<HorizontalTimeline> UpdatedEntities { get; set; }
	}
	
	public class CUDHorizontalTimelineBusinessTransactionOuput : CUDHorizontalTimelineBusinessTransactionOuputGenerated
	{
	}  
}
