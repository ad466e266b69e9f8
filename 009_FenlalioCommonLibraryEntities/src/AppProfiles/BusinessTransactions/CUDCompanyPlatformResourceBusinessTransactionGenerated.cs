/*
 * Saves a batch of CompanyPlatformResource changes through
 * CompanyPlatformResourceGenerated.Repository and returns the created and updated entities.
 * ExecuteInternal gathers the entities to create and to update into one EntityList, adds the
 * delete ids to RemovedIds and makes one Save call. Only then does it replace Output and copy the
 * non-empty Input lists into it. The concrete class adds only constructors, and the Input and
 * Output subclasses add no members.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDCompanyPlatformResourceBusinessTransactionGenerated : BusinessTransaction
    {
		public CUDCompanyPlatformResourceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		:base("CommonLibrary.AppProfiles.CUDCompanyPlatformResource", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public CUDCompanyPlatformResourceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		
		/// <summary>
		/// Read without a null check, so it must be set before the transaction executes.
		/// </summary>
		public CUDCompanyPlatformResourceBusinessTransactionInput Input { get; set; }
		public CUDCompanyPlatformResourceBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			//Save.
		    EntityList<CompanyPlatformResource> entityListToSave = new EntityList<CompanyPlatformResource>();

		    // A list that is null or has zero entries contributes nothing; with all three empty,
		    // Save still runs once on an empty EntityList.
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
		    // Example: one create, no updates and delete ids 12 and 15 give a one-entity list with
		    // RemovedIds 12 and 15. Output then has CreatedEntities of one, and UpdatedEntities is
		    // left null.
		    Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformResourceGenerated.Repository.Save(entityListToSave);
			
			//Context Output
			Output = new CUDCompanyPlatformResourceBusinessTransactionOuput(); 
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        Output.CreatedEntities = new CustomList<CompanyPlatformResource>();
		        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
		    }
    
		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        Output.UpdatedEntities = new CustomList<CompanyPlatformResource>();
		        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
		    }
			
		
		}
		
    }
    public class CUDCompanyPlatformResourceBusinessTransaction : CUDCompanyPlatformResourceBusinessTransactionGenerated
    {
		/// <summary>
		/// Passes straight to the generated constructor, which supplies the fixed transaction name
		/// and a billable flag of false.
		/// </summary>
		public CUDCompanyPlatformResourceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Lets a transaction run inside another by reusing its ApplicationInfo, SessionInfo and
		/// ProcessInfo.
		/// </summary>
		public CUDCompanyPlatformResourceBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDCompanyPlatformResourceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDCompanyPlatformResourceBusinessTransactionInputGenerated
	{
			
			
			public CustomList<CompanyPlatformResource> EntitiesToCreate { get; set; }
			public CustomList<CompanyPlatformResource> EntitiesToUpdate { get; set; }
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDCompanyPlatformResourceBusinessTransactionInput : CUDCompanyPlatformResourceBusinessTransactionInputGenerated
	{   
	}
	public class CUDCompanyPlatformResourceBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// Stays null when the run had no entities to create; otherwise it holds the Input entries
		/// that went to Save.
		/// </summary>
		public CustomList<CompanyPlatformResource> CreatedEntities { get; set; }
		public CustomList<CompanyPlatformResource> UpdatedEntities { get; set; }
	}
	
	public class CUDCompanyPlatformResourceBusinessTransactionOuput: CUDCompanyPlatformResourceBusinessTransactionOuputGenerated
	{   
	}
}
