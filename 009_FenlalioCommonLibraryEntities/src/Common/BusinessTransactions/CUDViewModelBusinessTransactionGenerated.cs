/*
 * Saves ViewModel creates, updates and deletes in a single repository call and returns the created
 * and updated entities. The caller sets Input with up to three optional lists and reads Output
 * after execution. ExecuteInternal, overriding the base transaction, collects entities and delete
 * ids into one EntityList, calls Save once, and then builds a new Output from the input lists. The
 * concrete transaction, input and output subclasses only add constructors or nothing.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Input must be set before execution, because ExecuteInternal reads its lists without checking
	/// Input itself.
	/// </summary>
	public abstract class CUDViewModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Fixed name and isBillable false, followed by SetEventInfo.
		/// </summary>
		public CUDViewModelBusinessTransactionGenerated( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( "CommonLibrary.Common.CUDViewModel", applicationInfo, sessionInfo, processInfo, false ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Passes a caller-chosen name and billing flag to the base.
		/// </summary>
		public CUDViewModelBusinessTransactionGenerated( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
		public CUDViewModelBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CUDViewModelBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Example: one entity to create, none to update and id 8 to delete give a list of one
		/// entity and one removed id. Output then has one created entity and a null
		/// UpdatedEntities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList< ViewModel > people = new EntityList< ViewModel >();
			// Null or empty lists are skipped, so each list in Input is optional.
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
				// Deletes are expressed only as ids in RemovedIds and go through the same Save
				// call as the entities.
				people.RemovedIds.AddRange( Input.EntitiesToDelete ); 
			}
			
			// Output is created only after this returns, so a thrown exception leaves Output as it
			// was.
			ViewModelGenerated.Repository.Save( people ); 
			Output = new CUDViewModelBusinessTransactionOuput();
    		
			// The output lists come from the input lists, not from the repository. Any null or
			// empty input leaves its output list null, and deletions produce no output.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new CustomList< ViewModel >();
				Output.CreatedEntities.AddRange( Input.EntitiesToCreate );
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new CustomList< ViewModel >();
				Output.UpdatedEntities.AddRange( Input.EntitiesToUpdate );
			}

					}
		}
	
	/// <summary>
	/// Every constructor here calls SetEventInfo after the base constructor's own call.
	/// </summary>
	public class CUDViewModelBusinessTransaction : CUDViewModelBusinessTransactionGenerated
	{		
		public CUDViewModelBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( applicationInfo, sessionInfo, processInfo ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Shares the parent's application, session and process info under the fixed name and
		/// non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public CUDViewModelBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent ) : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) 
		{
			SetEventInfo();
		}
		
		public CUDViewModelBusinessTransaction( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable  ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
	}
	
    /// <summary>
    /// EntitiesToDelete holds long ids, while the other two lists hold ViewModel entities; any of
    /// them may be null.
    /// </summary>
    public class CUDViewModelBusinessTransactionInputGenerated
	{
		public CustomList< ViewModel > EntitiesToCreate
		{
			get;set;
		}
		public CustomList< ViewModel > EntitiesToUpdate
		{
			get;set;
		}
		public CustomList< long > EntitiesToDelete
		{
			get;set;
		}
	}

    public class CUDViewModelBusinessTransactionInput : CUDViewModelBusinessTransactionInputGenerated
	{
		}

    /// <summary>
    /// Each list is null unless the matching input list had entities.
    /// </summary>
    public class CUDViewModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList< ViewModel > CreatedEntities
		{
			get;set;
		}
		public CustomList< ViewModel > UpdatedEntities
		{
			get;set;
		}
	}

    public class CUDViewModelBusinessTransactionOuput : CUDViewModelBusinessTransactionOuputGenerated
	{
		}
	}
