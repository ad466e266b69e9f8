/*
 * Saves a batch of FolderOwner creates, updates and deletes as one business transaction. The
 * caller sets Input with entities to create and update and with ids to delete. ExecuteInternal
 * merges these into one EntityList, saves it through the FolderOwner repository in a single call,
 * and then builds Output from the created and updated entities. Input has to be assigned before
 * ExecuteInternal runs, and Output is filled only once the save has returned.
 */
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
	public abstract partial class CUDFolderOwnerBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Fixes the transaction name to CommonLibrary.Common.CUDFolderOwner with false for
		/// isBillable; the other constructor takes both from the caller.
		/// </summary>
		public CUDFolderOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDFolderOwner", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDFolderOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDFolderOwnerBusinessTransactionInput Input { get; set; }
		public CUDFolderOwnerBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Input itself is never null-checked, so it must be set first. Each list is used only when
		/// it is non-null and has at least one item. Creates and updates go into the same
		/// EntityList, and delete ids go into its RemovedIds, so one Save call carries all three.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<FolderOwner> list = new EntityList<FolderOwner>();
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
			FolderOwnerGenerated.Repository.Save(list);

			// This runs after Save, so a failed save leaves Output untouched. A null or empty
			// input list leaves the matching output property null; for example, a call with only
			// deletes returns an Output whose two lists are both null.
			Output = new CUDFolderOwnerBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<FolderOwner>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);                
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<FolderOwner>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}
	
	public partial class CUDFolderOwnerBusinessTransaction : CUDFolderOwnerBusinessTransactionGenerated
	{
		public CUDFolderOwnerBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo under the default name;
		/// passing null throws when those properties are read.
		/// </summary>
		public CUDFolderOwnerBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDFolderOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class CUDFolderOwnerBusinessTransactionInputGenerated
	{
		
		public CustomList<FolderOwner> EntitiesToCreate { get; set; }
		
		public CustomList<FolderOwner> EntitiesToUpdate { get; set; }
		
		/// <summary>
		/// Deletes are given as ids rather than entities.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		
	}
	
	public class CUDFolderOwnerBusinessTransactionInput : CUDFolderOwnerBusinessTransactionInputGenerated
	{
	}

	public class CUDFolderOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<FolderOwner> CreatedEntities { get; set; }
		
		public CustomList<FolderOwner> UpdatedEntities { get; set; }
	}
	
	public class CUDFolderOwnerBusinessTransactionOuput : CUDFolderOwnerBusinessTransactionOuputGenerated
	{
	}  
}
