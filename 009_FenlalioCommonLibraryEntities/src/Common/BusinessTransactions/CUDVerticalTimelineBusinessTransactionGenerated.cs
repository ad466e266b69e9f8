/*
 * Creates, updates and deletes VerticalTimeline records in one call to the repository's Save and
 * reports what was created and updated. A caller assigns Input, whose three optional lists name
 * entities to create, entities to update and ids to delete. ExecuteInternal, overriding the base
 * transaction, gathers these into one EntityList and saves it. It then builds a new Output from
 * the same input lists. CreditQueueManagement sends a credit event named after the transaction.
 * Input and Output use the empty concrete subclasses, which exist so extra members can be added to
 * them.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// Input has to be assigned before execution, since ExecuteInternal dereferences it directly.
	/// Output is only valid after a run that got past Save.
	/// </summary>
	public abstract class CUDVerticalTimelineBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Default constructor form: fixed name, isBillable false, then SetEventInfo.
		/// </summary>
		public CUDVerticalTimelineBusinessTransactionGenerated( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( "CommonLibrary.Common.CUDVerticalTimeline", applicationInfo, sessionInfo, processInfo, false ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Variant that passes a caller-supplied name and billing flag to the base.
		/// </summary>
		public CUDVerticalTimelineBusinessTransactionGenerated( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
		public CUDVerticalTimelineBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CUDVerticalTimelineBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Trace: EntitiesToCreate with one entity, EntitiesToUpdate null and EntitiesToDelete {3}
		/// give a list with one entity and one removed id. After Save, Output has one created
		/// entity and a null UpdatedEntities.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList< VerticalTimeline > people = new EntityList< VerticalTimeline >();
			// Null and empty lists are both skipped, so an input with all three unset still calls
			// Save with an empty list.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToCreate ); 
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToUpdate ); 
			}
			// Deletions are passed as ids in RemovedIds and saved in the same call as the
			// entities.
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0 )
			{
				people.RemovedIds.AddRange( Input.EntitiesToDelete ); 
			}
			
			// Output is assigned only after this returns, so an exception here leaves the previous
			// Output untouched.
			VerticalTimelineGenerated.Repository.Save( people ); 
			Output = new CUDVerticalTimelineBusinessTransactionOuput();
    		
			// The results echo the input lists rather than reading back from the repository. Empty
			// or unset inputs give null output lists, and deletions are not reported.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new CustomList< VerticalTimeline >();
				Output.CreatedEntities.AddRange( Input.EntitiesToCreate );
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new CustomList< VerticalTimeline >();
				Output.UpdatedEntities.AddRange( Input.EntitiesToUpdate );
			}

					}
		protected override void CreditQueueManagement()
		{
			// Event name is Name with "Event" appended, for example A becomes AEvent. The detail
			// falls back to UniqueId as a string when CreditInfoDetail is null, empty or
			// whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail );
		}	}
	
	/// <summary>
	/// These constructors call SetEventInfo once more after the base constructor's own call.
	/// </summary>
	public class CUDVerticalTimelineBusinessTransaction : CUDVerticalTimelineBusinessTransactionGenerated
	{		
		public CUDVerticalTimelineBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( applicationInfo, sessionInfo, processInfo ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Copies application, session and process info from the parent and uses the fixed name and
		/// non-billable flag. A null parent throws NullReferenceException.
		/// </summary>
		public CUDVerticalTimelineBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent ) : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) 
		{
			SetEventInfo();
		}
		
		public CUDVerticalTimelineBusinessTransaction( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable  ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
	}
	
    /// <summary>
    /// All three lists are optional. Deletes are identified by long ids only.
    /// </summary>
    public class CUDVerticalTimelineBusinessTransactionInputGenerated
	{
		public CustomList< VerticalTimeline > EntitiesToCreate
		{
			get;set;
		}
		public CustomList< VerticalTimeline > EntitiesToUpdate
		{
			get;set;
		}
		public CustomList< long > EntitiesToDelete
		{
			get;set;
		}
	}

    public class CUDVerticalTimelineBusinessTransactionInput : CUDVerticalTimelineBusinessTransactionInputGenerated
	{
		}

    /// <summary>
    /// CreatedEntities and UpdatedEntities are null unless the matching input list had at least one
    /// entity.
    /// </summary>
    public class CUDVerticalTimelineBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList< VerticalTimeline > CreatedEntities
		{
			get;set;
		}
		public CustomList< VerticalTimeline > UpdatedEntities
		{
			get;set;
		}
	}

    public class CUDVerticalTimelineBusinessTransactionOuput : CUDVerticalTimelineBusinessTransactionOuputGenerated
	{
		}
	}
