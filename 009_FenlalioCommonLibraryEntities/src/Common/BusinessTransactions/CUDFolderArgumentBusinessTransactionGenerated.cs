/*
 * Saves a batch of FolderArgument creates, updates and deletes as one business transaction. A
 * caller fills Input with entities to create or update and with ids to delete. ExecuteInternal
 * merges them into a single EntityList, hands it to the repository in one Save call, and then
 * fills Output with the created and updated entities. Input must be set before ExecuteInternal
 * runs, and Output only exists after it returns.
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
using Fenlalio.CommonLibrary.Entities.Common;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public abstract partial class CUDFolderArgumentBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name CommonLibrary.Common.CUDFolderArgument and passes false
		/// as isBillable; the second constructor lets the caller choose both.
		/// </summary>
		public CUDFolderArgumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("CommonLibrary.Common.CUDFolderArgument", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}

		public CUDFolderArgumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		public CUDFolderArgumentBusinessTransactionInput Input { get; set; }
		public CUDFolderArgumentBusinessTransactionOuput Output { get; set; }
		/// <summary>
		/// Reads Input without a null check, so an unset Input throws a NullReferenceException. A
		/// null list and an empty list are skipped the same way. Creates and updates share one
		/// list, and deletes travel only as ids in RemovedIds, so all three kinds reach the
		/// repository in a single Save.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList<FolderArgument> list = new EntityList<FolderArgument>();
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
			FolderArgumentGenerated.Repository.Save(list);

			// Output is assigned only after Save returns, so if Save throws, Output keeps its
			// earlier value. CreatedEntities and UpdatedEntities stay null when the matching input
			// was null or empty, and deleted ids are not echoed back.
			Output = new CUDFolderArgumentBusinessTransactionOuput();
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
			{
				Output.CreatedEntities = new CustomList<FolderArgument>();
				Output.CreatedEntities.AddRange(Input.EntitiesToCreate);                
			}
			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
			{
				Output.UpdatedEntities = new CustomList<FolderArgument>();
				Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
			}
		}
	}
	
	public partial class CUDFolderArgumentBusinessTransaction : CUDFolderArgumentBusinessTransactionGenerated
	{
		public CUDFolderArgumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Takes all three context objects from the parent and uses the default transaction name; a
		/// null parent throws before the base constructor runs.
		/// </summary>
		public CUDFolderArgumentBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public CUDFolderArgumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
	}

	public class CUDFolderArgumentBusinessTransactionInputGenerated
	{
		
		public CustomList<FolderArgument> EntitiesToCreate { get; set; }
		
		public CustomList<FolderArgument> EntitiesToUpdate { get; set; }
		
		/// <summary>
		/// Rows are deleted by id alone, so the caller needs no entity objects for them.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
		
	}
	
	public class CUDFolderArgumentBusinessTransactionInput : CUDFolderArgumentBusinessTransactionInputGenerated
	{
	}

	public class CUDFolderArgumentBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<FolderArgument> CreatedEntities { get; set; }
		
		public CustomList<FolderArgument> UpdatedEntities { get; set; }
	}
	
	public class CUDFolderArgumentBusinessTransactionOuput : CUDFolderArgumentBusinessTransactionOuputGenerated
	{
	}  
}
