/*
 * Persists ValidationMessageObject changes in one batch: entities to create, entities to update
 * and ids to delete all go into a single EntityList that is passed once to the repository's Save.
 * The caller sets Input before execution and reads Output afterwards. ExecuteInternal fills the
 * list, saves it, and then creates a fresh Output whose created and updated lists echo the input
 * lists. CreditQueueManagement reports a credit event under the transaction's Name. The concrete
 * subclasses add only constructors or nothing, and Input and Output are typed as those subclasses.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Input is read without a null check on Input itself, so it must be set before execution.
	/// Output is replaced on every successful run.
	/// </summary>
	public abstract class CUDValidationMessageObjectBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Fixed name, not billable; SetEventInfo runs after the base constructor.
		/// </summary>
		public CUDValidationMessageObjectBusinessTransactionGenerated( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( "CommonLibrary.Common.CUDValidationMessageObject", applicationInfo, sessionInfo, processInfo, false ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Caller-chosen name and billing flag for transactions that reuse this logic under another
		/// name.
		/// </summary>
		public CUDValidationMessageObjectBusinessTransactionGenerated( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
		public CUDValidationMessageObjectBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CUDValidationMessageObjectBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Steps must stay in this order: build the list, save it, and only then create Output, so
		/// a failed Save never leaves a fresh Output behind.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList< ValidationMessageObject > people = new EntityList< ValidationMessageObject >();
			// The null-or-empty check lets callers leave any of the three lists unset. Only
			// non-empty lists contribute.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToCreate ); 
			}
			// Updates join creates in the same list, so Save receives both kinds of entity
			// together.
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToUpdate ); 
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0 )
			{
				// Deleted records are named by id through RemovedIds rather than passed as
				// entities.
				people.RemovedIds.AddRange( Input.EntitiesToDelete ); 
			}
			
			ValidationMessageObjectGenerated.Repository.Save( people ); 
			Output = new CUDValidationMessageObjectBusinessTransactionOuput();
    		
			// The same null-or-empty test is repeated after Save. An unset or empty input list
			// leaves the matching output list null, so readers of Output must check for null. No
			// output list is built for deletions.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new CustomList< ValidationMessageObject >();
				Output.CreatedEntities.AddRange( Input.EntitiesToCreate );
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new CustomList< ValidationMessageObject >();
				Output.UpdatedEntities.AddRange( Input.EntitiesToUpdate );
			}

					}
		protected override void CreditQueueManagement()
		{
			// For example, a Name of A gives the event name AEvent. The last argument falls back
			// to UniqueId as a string whenever CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail );
		}	}
	
	/// <summary>
	/// SetEventInfo is called again in each constructor here, after the base constructor has
	/// already called it.
	/// </summary>
	public class CUDValidationMessageObjectBusinessTransaction : CUDValidationMessageObjectBusinessTransactionGenerated
	{		
		public CUDValidationMessageObjectBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( applicationInfo, sessionInfo, processInfo ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// A child transaction shares its parent's application, session and process info. Passing
		/// null throws NullReferenceException while the base arguments are evaluated.
		/// </summary>
		public CUDValidationMessageObjectBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent ) : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) 
		{
			SetEventInfo();
		}
		
		public CUDValidationMessageObjectBusinessTransaction( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable  ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
	}
	
    /// <summary>
    /// Any of these lists may be null. EntitiesToDelete carries long ids, not entities.
    /// </summary>
    public class CUDValidationMessageObjectBusinessTransactionInputGenerated
	{
		public CustomList< ValidationMessageObject > EntitiesToCreate
		{
			get;set;
		}
		public CustomList< ValidationMessageObject > EntitiesToUpdate
		{
			get;set;
		}
		public CustomList< long > EntitiesToDelete
		{
			get;set;
		}
	}

    public class CUDValidationMessageObjectBusinessTransactionInput : CUDValidationMessageObjectBusinessTransactionInputGenerated
	{
		}

    /// <summary>
    /// Carries back the input's created and updated entities. Each list stays null when its input
    /// was null or empty.
    /// </summary>
    public class CUDValidationMessageObjectBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList< ValidationMessageObject > CreatedEntities
		{
			get;set;
		}
		public CustomList< ValidationMessageObject > UpdatedEntities
		{
			get;set;
		}
	}

    public class CUDValidationMessageObjectBusinessTransactionOuput : CUDValidationMessageObjectBusinessTransactionOuputGenerated
	{
		}
	}
