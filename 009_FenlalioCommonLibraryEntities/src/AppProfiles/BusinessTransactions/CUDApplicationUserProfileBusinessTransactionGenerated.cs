/*
 * Persists a batch of ApplicationUserProfile changes in one repository save and reports what was
 * written. A caller sets Input before execution. ExecuteInternal merges the entities to create and
 * to update into one EntityList, attaches the delete ids to its RemovedIds, calls Repository.Save
 * once, and then builds a fresh Output. The concrete subclass adds a constructor that borrows
 * context from a parent transaction, while the Input and Output subclasses are empty layers over
 * the generated property holders.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDApplicationUserProfileBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Fixes the transaction name and passes false for the billable flag; the five-argument
		/// constructor lets a subclass choose both.
		/// </summary>
		public CUDApplicationUserProfileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		:base("CommonLibrary.AppProfiles.CUDApplicationUserProfile", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public CUDApplicationUserProfileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		
		public CUDApplicationUserProfileBusinessTransactionInput Input { get; set; }
		public CUDApplicationUserProfileBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Input must be set before this runs, because it is read without a null check. Example:
		/// two entities to create, one to update and delete ids 7 and 9 give a list of three
		/// entities with RemovedIds 7 and 9 and a single Save. Output then has CreatedEntities of
		/// two and UpdatedEntities of one.
		/// </summary>
		protected override void ExecuteInternal()
		{
			//Save.
		    EntityList<ApplicationUserProfile> entityListToSave = new EntityList<ApplicationUserProfile>();

		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToCreate);
		    }

		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToUpdate);
		    }

		    if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
		    {
		        entityListToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
		    }
		    Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileGenerated.Repository.Save(entityListToSave);
			
			//Context Output
			Output = new CUDApplicationUserProfileBusinessTransactionOuput(); 
		    // Output has just been replaced with a new object, so a list that was null or empty in
		    // Input leaves its matching Output list null, and deleted ids are not echoed back.
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        Output.CreatedEntities = new CustomList<ApplicationUserProfile>();
		        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
		    }
    
		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        Output.UpdatedEntities = new CustomList<ApplicationUserProfile>();
		        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
		    }
			
		
		}
		
    }
    public class CUDApplicationUserProfileBusinessTransaction : CUDApplicationUserProfileBusinessTransactionGenerated
    {
		public CUDApplicationUserProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Copies the three context objects from the parent, so this transaction runs under the
		/// same application, session and process.
		/// </summary>
		public CUDApplicationUserProfileBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDApplicationUserProfileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDApplicationUserProfileBusinessTransactionInputGenerated
	{
			
			
			public CustomList<ApplicationUserProfile> EntitiesToCreate { get; set; }
			public CustomList<ApplicationUserProfile> EntitiesToUpdate { get; set; }
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDApplicationUserProfileBusinessTransactionInput : CUDApplicationUserProfileBusinessTransactionInputGenerated
	{   
	}
	public class CUDApplicationUserProfileBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		public CustomList<ApplicationUserProfile> CreatedEntities { get; set; }
		public CustomList<ApplicationUserProfile> UpdatedEntities { get; set; }
	}
	
	public class CUDApplicationUserProfileBusinessTransactionOuput: CUDApplicationUserProfileBusinessTransactionOuputGenerated
	{   
	}
}
