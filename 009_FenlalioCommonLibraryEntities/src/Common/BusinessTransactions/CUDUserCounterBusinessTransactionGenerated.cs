/*
 * Saves a batch of UserCounter creates, updates and deletes through one repository call and
 * returns the created and updated entities. The caller fills Input with up to three lists and then
 * reads Output. ExecuteInternal, an override of the base transaction, puts creates and updates
 * into one EntityList and delete ids into its RemovedIds. It saves that list and only then builds
 * Output from the same input lists. CreditQueueManagement reports a credit event for the run.
 * Input and Output are typed as the empty concrete subclasses, so those are the types callers fill
 * and read.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Input must be assigned before execution, because ExecuteInternal reads its lists without
	/// checking Input itself for null and would throw NullReferenceException.
	/// </summary>
	public abstract class CUDUserCounterBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Uses a fixed transaction name and isBillable false, and calls SetEventInfo once the base
		/// constructor has finished.
		/// </summary>
		public CUDUserCounterBusinessTransactionGenerated( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( "CommonLibrary.Common.CUDUserCounter", applicationInfo, sessionInfo, processInfo, false ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Lets a derived transaction choose its own name and billing flag.
		/// </summary>
		public CUDUserCounterBusinessTransactionGenerated( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
		public CUDUserCounterBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CUDUserCounterBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Example: two entities to create, one to update and ids 7 and 9 to delete give a list of
		/// three entities with two removed ids, one Save, and an Output with two created and one
		/// updated entity.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList< UserCounter > people = new EntityList< UserCounter >();
			// A null or empty list is skipped, so any of the three inputs may be left unset.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToCreate ); 
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToUpdate ); 
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0 )
			{
				// Deletes go in as ids through RemovedIds, not as entities, so they share the same
				// list and Save call as the creates and updates.
				people.RemovedIds.AddRange( Input.EntitiesToDelete ); 
			}
			
			// If Save throws, the next line never runs and Output keeps whatever value it had
			// before.
			UserCounterGenerated.Repository.Save( people ); 
			Output = new CUDUserCounterBusinessTransactionOuput();
    		
			// Output lists are filled from the input lists, not read back from the repository. A
			// null or empty input leaves the matching output list null, and deletions get no
			// output list.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new CustomList< UserCounter >();
				Output.CreatedEntities.AddRange( Input.EntitiesToCreate );
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new CustomList< UserCounter >();
				Output.UpdatedEntities.AddRange( Input.EntitiesToUpdate );
			}

					}
		protected override void CreditQueueManagement()
		{
			// The event name is Name plus "Event", so a Name of A gives AEvent. The detail is
			// CreditInfoDetail, or UniqueId as a string when it is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail );
		}	}
	
	/// <summary>
	/// Each constructor here calls SetEventInfo after the base constructor has already called it,
	/// so it runs twice per instance.
	/// </summary>
	public class CUDUserCounterBusinessTransaction : CUDUserCounterBusinessTransactionGenerated
	{		
		public CUDUserCounterBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( applicationInfo, sessionInfo, processInfo ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Reuses the parent's application, session and process info under the fixed name and
		/// non-billable flag. A null parent throws NullReferenceException before any base
		/// constructor runs.
		/// </summary>
		public CUDUserCounterBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent ) : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) 
		{
			SetEventInfo();
		}
		
		public CUDUserCounterBusinessTransaction( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable  ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
	}
	
    /// <summary>
    /// Deletes are given as long ids, while creates and updates are given as whole entities.
    /// </summary>
    public class CUDUserCounterBusinessTransactionInputGenerated
	{
		public CustomList< UserCounter > EntitiesToCreate
		{
			get;set;
		}
		public CustomList< UserCounter > EntitiesToUpdate
		{
			get;set;
		}
		public CustomList< long > EntitiesToDelete
		{
			get;set;
		}
	}

    public class CUDUserCounterBusinessTransactionInput : CUDUserCounterBusinessTransactionInputGenerated
	{
		}

    public class CUDUserCounterBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList< UserCounter > CreatedEntities
		{
			get;set;
		}
		public CustomList< UserCounter > UpdatedEntities
		{
			get;set;
		}
	}

    public class CUDUserCounterBusinessTransactionOuput : CUDUserCounterBusinessTransactionOuputGenerated
	{
		}
	}
