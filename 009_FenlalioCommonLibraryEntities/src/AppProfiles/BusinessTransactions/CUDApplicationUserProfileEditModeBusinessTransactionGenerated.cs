/*
 * Saves ApplicationUserProfileEditMode creates, updates and deletes through a single repository
 * call, then passes credit information for the run to EventCreditManagementHelper. ExecuteInternal
 * reads Input and builds one EntityList holding the entities to create and to update, with the
 * delete ids in RemovedIds. It saves that list and then fills a new Output from the same Input
 * lists. CreditQueueManagement overrides the base hook to supply the company, the user, the
 * transaction name and a detail string.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDApplicationUserProfileEditModeBusinessTransactionGenerated : BusinessTransaction
    {
		public CUDApplicationUserProfileEditModeBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		:base("CommonLibrary.AppProfiles.CUDApplicationUserProfileEditMode", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public CUDApplicationUserProfileEditModeBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		
		public CUDApplicationUserProfileEditModeBusinessTransactionInput Input { get; set; }
		public CUDApplicationUserProfileEditModeBusinessTransactionOuput Output { get; set; }
		
		protected override void ExecuteInternal()
		{
			//Save.
		    EntityList<ApplicationUserProfileEditMode> entityListToSave = new EntityList<ApplicationUserProfileEditMode>();

		    // Null and empty lists are skipped alike, so a caller may leave any of the three Input
		    // lists unset.
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToCreate);
		    }

		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToUpdate);
		    }

		    // Deletions travel only as ids in RemovedIds, not as entities in the list itself.
		    if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
		    {
		        entityListToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
		    }
		    // All three kinds of change reach the repository in this one Save; if it throws, the
		    // Output below is never built.
		    Fenlalio.CommonLibrary.Entities.AppProfiles.ApplicationUserProfileEditModeGenerated.Repository.Save(entityListToSave);
			
			//Context Output
			Output = new CUDApplicationUserProfileEditModeBusinessTransactionOuput(); 
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        Output.CreatedEntities = new CustomList<ApplicationUserProfileEditMode>();
		        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
		    }
    
		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        Output.UpdatedEntities = new CustomList<ApplicationUserProfileEditMode>();
		        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
		    }
			
		
		}
		/// <summary>
		/// The event name is Name with "Event" appended, so when Name is
		/// CommonLibrary.AppProfiles.CUDApplicationUserProfileEditMode the event is
		/// CommonLibrary.AppProfiles.CUDApplicationUserProfileEditModeEvent. The last argument is
		/// CreditInfoDetail, or UniqueId as text when CreditInfoDetail is null, empty or only
		/// whitespace, such as "  ".
		/// </summary>
		protected override void CreditQueueManagement()
        {
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+ "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		
    }
    public class CUDApplicationUserProfileEditModeBusinessTransaction : CUDApplicationUserProfileEditModeBusinessTransactionGenerated
    {
		public CUDApplicationUserProfileEditModeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Takes its context from an enclosing transaction; a null parent throws when its
		/// properties are read.
		/// </summary>
		public CUDApplicationUserProfileEditModeBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDApplicationUserProfileEditModeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDApplicationUserProfileEditModeBusinessTransactionInputGenerated
	{
			
			
			/// <summary>
			/// Entries here go both into the saved list and into Output.CreatedEntities.
			/// </summary>
			public CustomList<ApplicationUserProfileEditMode> EntitiesToCreate { get; set; }
			public CustomList<ApplicationUserProfileEditMode> EntitiesToUpdate { get; set; }
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDApplicationUserProfileEditModeBusinessTransactionInput : CUDApplicationUserProfileEditModeBusinessTransactionInputGenerated
	{   
	}
	public class CUDApplicationUserProfileEditModeBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		public CustomList<ApplicationUserProfileEditMode> CreatedEntities { get; set; }
		public CustomList<ApplicationUserProfileEditMode> UpdatedEntities { get; set; }
	}
	
	public class CUDApplicationUserProfileEditModeBusinessTransactionOuput: CUDApplicationUserProfileEditModeBusinessTransactionOuputGenerated
	{   
	}
}
