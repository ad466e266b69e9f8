/*
 * Writes CompanyPlatformApplicationProfile creates, updates and deletes to
 * CompanyPlatformApplicationProfileGenerated.Repository in a single Save, then reports credit for
 * the transaction. The caller sets Input, runs the transaction and reads Output, whose created and
 * updated lists are refilled from the same Input lists after the save returns.
 * CreditQueueManagement hands EventCreditManagementHelper the credit parameterization, the company
 * code, the user code, an event name derived from Name and a detail string.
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
	public abstract class CUDCompanyPlatformApplicationProfileBusinessTransactionGenerated : BusinessTransaction
    {
		/// <summary>
		/// Uses a fixed transaction name and passes false as the billable flag; the other
		/// constructor takes both from the caller.
		/// </summary>
		public CUDCompanyPlatformApplicationProfileBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		:base("CommonLibrary.AppProfiles.CUDCompanyPlatformApplicationProfile", applicationInfo, sessionInfo, processInfo, false)
		{
			SetEventInfo();
		}
		public CUDCompanyPlatformApplicationProfileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
		: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{

			SetEventInfo();
		}
		
		
		public CUDCompanyPlatformApplicationProfileBusinessTransactionInput Input { get; set; }
		public CUDCompanyPlatformApplicationProfileBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Nothing guards Input itself, so executing before Input is set throws a
		/// NullReferenceException at the first list test.
		/// </summary>
		protected override void ExecuteInternal()
		{
			//Save.
		    EntityList<CompanyPlatformApplicationProfile> entityListToSave = new EntityList<CompanyPlatformApplicationProfile>();

		    // Creates are added first and updates after, so the single list passed to Save keeps
		    // that order.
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
		    Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfileGenerated.Repository.Save(entityListToSave);
			
			//Context Output
			Output = new CUDCompanyPlatformApplicationProfileBusinessTransactionOuput(); 
		    // These checks repeat the save-side tests, so Output.CreatedEntities and
		    // Output.UpdatedEntities mirror exactly the non-empty lists that went to Save.
		    if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
		    {
		        Output.CreatedEntities = new CustomList<CompanyPlatformApplicationProfile>();
		        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
		    }
    
		    if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
		    {
		        Output.UpdatedEntities = new CustomList<CompanyPlatformApplicationProfile>();
		        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
		    }
			
		
		}
		/// <summary>
		/// The detail argument falls back to UniqueId as text when CreditInfoDetail is null, empty
		/// or whitespace. For example, a CreditInfoDetail of "batch-1" is passed unchanged, while
		/// "" gives the UniqueId string. The event name is Name followed by "Event".
		/// </summary>
		protected override void CreditQueueManagement()
        {
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+ "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
		
    }
    public class CUDCompanyPlatformApplicationProfileBusinessTransaction : CUDCompanyPlatformApplicationProfileBusinessTransactionGenerated
    {
		public CUDCompanyPlatformApplicationProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
		: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		
		/// <summary>
		/// Runs under the parent's application, session and process context; the parent must not be
		/// null.
		/// </summary>
		public CUDCompanyPlatformApplicationProfileBusinessTransaction(BusinessTransaction parent) 
		: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
        public CUDCompanyPlatformApplicationProfileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
    }
	
	public class CUDCompanyPlatformApplicationProfileBusinessTransactionInputGenerated
	{
			
			
			public CustomList<CompanyPlatformApplicationProfile> EntitiesToCreate { get; set; }
			public CustomList<CompanyPlatformApplicationProfile> EntitiesToUpdate { get; set; }
			/// <summary>
			/// Removals are given only as ids and never appear in Output.
			/// </summary>
			public CustomList<long> EntitiesToDelete { get; set; }
			

	}
	
	public class CUDCompanyPlatformApplicationProfileBusinessTransactionInput : CUDCompanyPlatformApplicationProfileBusinessTransactionInputGenerated
	{   
	}
	public class CUDCompanyPlatformApplicationProfileBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		
		public CustomList<CompanyPlatformApplicationProfile> CreatedEntities { get; set; }
		public CustomList<CompanyPlatformApplicationProfile> UpdatedEntities { get; set; }
	}
	
	public class CUDCompanyPlatformApplicationProfileBusinessTransactionOuput: CUDCompanyPlatformApplicationProfileBusinessTransactionOuputGenerated
	{   
	}
}
