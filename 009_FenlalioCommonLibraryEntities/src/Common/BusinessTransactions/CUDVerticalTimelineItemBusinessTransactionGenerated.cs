/*
 * Applies a batch of VerticalTimelineItem changes through the repository and hands back the
 * created and updated entities. Input holds optional lists of entities to create, entities to
 * update and ids to delete. ExecuteInternal merges the entities into one EntityList, adds the ids
 * to its RemovedIds, saves everything with one call, and afterwards fills a new Output.
 * CreditQueueManagement reports a credit event for the run. The concrete transaction, input and
 * output subclasses add only constructors or nothing.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	/// <summary>
	/// ExecuteInternal needs Input set beforehand and throws NullReferenceException if it is null.
	/// Output is rebuilt on each run that reaches the end of Save.
	/// </summary>
	public abstract class CUDVerticalTimelineItemBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
		/// <summary>
		/// Uses the fixed transaction name and isBillable false, then runs SetEventInfo.
		/// </summary>
		public CUDVerticalTimelineItemBusinessTransactionGenerated( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( "CommonLibrary.Common.CUDVerticalTimelineItem", applicationInfo, sessionInfo, processInfo, false ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Allows a different name and billing flag to be passed through to the base transaction.
		/// </summary>
		public CUDVerticalTimelineItemBusinessTransactionGenerated( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
		public CUDVerticalTimelineItemBusinessTransactionInput Input
		{
			get;set;
		}
		
		public CUDVerticalTimelineItemBusinessTransactionOuput Output
		{
			get;set;
		}

		/// <summary>
		/// Example: EntitiesToCreate null, EntitiesToUpdate with two entities and EntitiesToDelete
		/// {4, 5, 6} save a list of two entities plus three removed ids. Output then has
		/// UpdatedEntities with two entries and CreatedEntities null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			EntityList< VerticalTimelineItem > people = new EntityList< VerticalTimelineItem >();
			// Skipping null and empty lists makes every part of Input optional.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToCreate ); 
			}
			// Updated entities share the list with created ones, and Save gets them together.
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				people.AddRange( Input.EntitiesToUpdate ); 
			}
			if ( Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0 )
			{
				// The ids to delete ride along in RemovedIds rather than as entity objects.
				people.RemovedIds.AddRange( Input.EntitiesToDelete ); 
			}
			
			// If this throws, Output is not reassigned and keeps its earlier value.
			VerticalTimelineItemGenerated.Repository.Save( people ); 
			Output = new CUDVerticalTimelineItemBusinessTransactionOuput();
    		
			// Output mirrors the input lists; it is not reloaded from the repository. A null or
			// empty input leaves its output list null, and deleted ids are not reported back.
			if ( Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0 )
			{
				Output.CreatedEntities = new CustomList< VerticalTimelineItem >();
				Output.CreatedEntities.AddRange( Input.EntitiesToCreate );
			}
			if ( Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0 )
			{
				Output.UpdatedEntities = new CustomList< VerticalTimelineItem >();
				Output.UpdatedEntities.AddRange( Input.EntitiesToUpdate );
			}

					}
		protected override void CreditQueueManagement()
		{
			// Builds the event name by appending "Event" to Name, so A becomes AEvent.
			// CreditInfoDetail is sent unless it is null, empty or whitespace, in which case
			// UniqueId as a string is sent instead.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction( GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail );
		}	}
	
	/// <summary>
	/// SetEventInfo is called here after the base constructor has already called it, so it runs
	/// twice per instance.
	/// </summary>
	public class CUDVerticalTimelineItemBusinessTransaction : CUDVerticalTimelineItemBusinessTransactionGenerated
	{		
		public CUDVerticalTimelineItemBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo ) : base( applicationInfo, sessionInfo, processInfo ) 
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Takes application, session and process info from the parent, with the fixed name and
		/// non-billable flag. Passing null throws NullReferenceException.
		/// </summary>
		public CUDVerticalTimelineItemBusinessTransaction( Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent ) : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) 
		{
			SetEventInfo();
		}
		
		public CUDVerticalTimelineItemBusinessTransaction( string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable  ) : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) 
		{
			SetEventInfo();
		}
		
	}
	
    /// <summary>
    /// Each list may be null. Deletion uses long ids while the other two use entities.
    /// </summary>
    public class CUDVerticalTimelineItemBusinessTransactionInputGenerated
	{
		public CustomList< VerticalTimelineItem > EntitiesToCreate
		{
			get;set;
		}
		public CustomList< VerticalTimelineItem > EntitiesToUpdate
		{
			get;set;
		}
		public CustomList< long > EntitiesToDelete
		{
			get;set;
		}
	}

    public class CUDVerticalTimelineItemBusinessTransactionInput : CUDVerticalTimelineItemBusinessTransactionInputGenerated
	{
		}

    /// <summary>
    /// Both lists are left null when the matching input list was null or empty.
    /// </summary>
    public class CUDVerticalTimelineItemBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public CustomList< VerticalTimelineItem > CreatedEntities
		{
			get;set;
		}
		public CustomList< VerticalTimelineItem > UpdatedEntities
		{
			get;set;
		}
	}

    public class CUDVerticalTimelineItemBusinessTransactionOuput : CUDVerticalTimelineItemBusinessTransactionOuputGenerated
	{
		}
	}
