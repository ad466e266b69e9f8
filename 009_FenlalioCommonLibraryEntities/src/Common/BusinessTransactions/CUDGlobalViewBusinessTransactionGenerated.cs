/*
 * Saves a batch of GlobalView creates, updates and deletes as one business transaction, and
 * reports a credit event for it. The caller puts entities to create and update and ids to delete
 * into Input. ExecuteInternal merges them into one EntityList, saves it through the GlobalView
 * repository, and then fills Output with the created and updated entities. CreditQueueManagement
 * overrides the base hook and sends the event through EventCreditManagementHelper.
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
	public abstract partial class CUDGlobalViewBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the name to CommonLibrary.Common.CUDGlobalView and passes false as isBillable;
		/// that name is also the prefix of the credit event name.
		/// </summary>
		public CUDGlobalViewBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDGlobalView", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDGlobalViewBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDGlobalViewBusinessTransactionInput Input { get; set; }
		public CUDGlobalViewBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// An unset Input throws a NullReferenceException here. Null or empty lists are skipped.
		/// Creates and updates are merged into one list, and deletes are added only as ids to
		/// RemovedIds, so a single Save handles all of them.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<GlobalView> list = new EntityList<GlobalView>();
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
			GlobalViewGenerated.Repository.Save(list);

			// Built only after a successful Save. Each output list is null unless its input list
			// had items, and delete ids are not reported back.
			Output = new CUDGlobalViewBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<GlobalView>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);                
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<GlobalView>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
		/// <summary>
		/// Sends Name plus "Event" as the event name, with the company code, the user code and a
		/// detail string. The detail is CreditInfoDetail when it has any non-whitespace text, and
		/// the UniqueId text otherwise. For example, a CreditInfoDetail of "   " counts as blank,
		/// so UniqueId is sent instead.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),
				Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
	}
	
	public partial class CUDGlobalViewBusinessTransaction : CUDGlobalViewBusinessTransactionGenerated
	{
		public CUDGlobalViewBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Copies the three context objects from the parent and keeps the default name; a null
		/// parent throws before construction starts.
		/// </summary>
		public CUDGlobalViewBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDGlobalViewBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class CUDGlobalViewBusinessTransactionInputGenerated
	{
		
		public CustomList<GlobalView> EntitiesToCreate { get; set; }
		
		public CustomList<GlobalView> EntitiesToUpdate { get; set; }
		
		/// <summary>
		/// Rows to delete are given by id only.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		
	}
	
	public class CUDGlobalViewBusinessTransactionInput : CUDGlobalViewBusinessTransactionInputGenerated
	{
	}

	public class CUDGlobalViewBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<GlobalView> CreatedEntities { get; set; }
		
		public CustomList<GlobalView> UpdatedEntities { get; set; }
	}
	
	public class CUDGlobalViewBusinessTransactionOuput : CUDGlobalViewBusinessTransactionOuputGenerated
	{
	}  
}
