/*
 * Handles a batch of BalancePoint changes. Entities to create, entities to update and ids to
 * delete arrive in Input and are saved together through BalancePointGenerated.Repository in one
 * call; the created and updated entities are then echoed back in Output. The abstract class fixes
 * the transaction name and the save logic, and the concrete class adds only constructors,
 * including one that reuses a parent transaction's context.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	public abstract class CUDBalancePointBusinessTransactionGenerated : BusinessTransaction
    {
		public CUDBalancePointBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		:base("CommonLibrary.AppProfiles.CUDBalancePoint", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public CUDBalancePointBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		
		/// <summary>
		/// Must be assigned before execution, because ExecuteInternal reads its lists directly.
		/// </summary>
		public CUDBalancePointBusinessTransactionInput Input { get; set; }
		public CUDBalancePointBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Creates and updates share one EntityList in that order, so one create and two updates
		/// give a list of three entries with the created one first.
		/// </summary>
		protected override void ExecuteInternal()
		{
			//Save.
		    EntityList<BalancePoint> entityListToSave = new EntityList<BalancePoint>();

		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToCreate);
		    }

		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        entityListToSave.AddRange(Input.EntitiesToUpdate);
		    }

		    // Removals are identified by id in RemovedIds; an id list of 4 and 5 yields RemovedIds
		    // 4 and 5, with no entities for them in the list.
		    if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
		    {
		        entityListToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
		    }
		    Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePointGenerated.Repository.Save(entityListToSave);
			
			//Context Output
			Output = new CUDBalancePointBusinessTransactionOuput(); 
		    // Output lists are built only for non-empty inputs, so a run with deletions alone ends
		    // with both CreatedEntities and UpdatedEntities null.
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        Output.CreatedEntities = new CustomList<BalancePoint>();
		        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
		    }
    
		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        Output.UpdatedEntities = new CustomList<BalancePoint>();
		        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
		    }
			
		
		}
		
    }
    public class CUDBalancePointBusinessTransaction : CUDBalancePointBusinessTransactionGenerated
    {
		/// <summary>
		/// Each constructor level calls SetEventInfo after its base constructor returns.
		/// </summary>
		public CUDBalancePointBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		public CUDBalancePointBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDBalancePointBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDBalancePointBusinessTransactionInputGenerated
	{
			
			
			public CustomList<BalancePoint> EntitiesToCreate { get; set; }
			public CustomList<BalancePoint> EntitiesToUpdate { get; set; }
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDBalancePointBusinessTransactionInput : CUDBalancePointBusinessTransactionInputGenerated
	{   
	}
	public class CUDBalancePointBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		/// <summary>
		/// Null unless the run had entities to create.
		/// </summary>
		public CustomList<BalancePoint> CreatedEntities { get; set; }
		/// <summary>
		/// Null unless the run had entities to update.
		/// </summary>
		public CustomList<BalancePoint> UpdatedEntities { get; set; }
	}
	
	public class CUDBalancePointBusinessTransactionOuput: CUDBalancePointBusinessTransactionOuputGenerated
	{   
	}
}
