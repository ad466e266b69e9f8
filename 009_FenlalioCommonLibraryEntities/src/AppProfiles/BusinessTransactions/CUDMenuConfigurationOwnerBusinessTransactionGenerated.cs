 /*
  * Saves a batch of MenuConfigurationOwner creates, updates and deletes with a single repository
  * Save call, then reports which entities were created and updated. A caller builds the concrete
  * transaction and assigns Input with any of the three lists. When ExecuteInternal runs, it merges
  * the lists into one EntityList, saves that list, and only then fills Output. Input must be set
  * before execution. The credit hook sends an event named after the transaction to the credit
  * helper.
  */
 #region using block

using System.Collections.Generic;
using System.Data.Common;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Transactions;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

#endregion

namespace  Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
	
	public abstract class CUDMenuConfigurationOwnerBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Uses the fixed transaction name for this entity and a non-billable flag. The second
		/// constructor lets a subclass pass its own name and billing flag.
		/// </summary>
		public CUDMenuConfigurationOwnerBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDMenuConfigurationOwner", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDMenuConfigurationOwnerBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region Members
		
        public CUDMenuConfigurationOwnerBusinessTransactionInput Input { get; set; }
        public CUDMenuConfigurationOwnerBusinessTransactionOuput Output { get; set; }
		#endregion

        #region PublicMethods
        /// <summary>
        /// Null and empty input lists are both skipped, so a caller can send only the lists it
        /// needs. If all three are empty, Save still runs, on an empty EntityList. A null Input
        /// throws on the first check.
        /// </summary>
        protected override void ExecuteInternal() 
        {
            // Creates are added first and updates after them, in the same list, so the list does
            // not record which input each entity came from. Nothing here removes an entity that
            // appears in both lists.
            EntityList<MenuConfigurationOwner> entities = new EntityList<MenuConfigurationOwner>();

            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);
            }

            if(Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Deletes go in only as long ids on RemovedIds, not as entities. Nothing checks
                // them against the create or update lists.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // One Save call carries all three kinds of change. If it throws, nothing below runs
            // and Output keeps its previous value, which is null on a new instance.
            MenuConfigurationOwnerGenerated.Repository.Save(entities);

            Output = new CUDMenuConfigurationOwnerBusinessTransactionOuput();

            // The output lists are filled from the input lists and are not reloaded after Save. An
            // output property stays null when its input list is null or empty, and deleted ids are
            // never echoed back.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<MenuConfigurationOwner>();
			    Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<MenuConfigurationOwner>();
			    Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The detail falls back to the text of UniqueId when CreditInfoDetail is null, empty
            // or whitespace. For example, if Name is
            // CommonLibrary.AppProfiles.CUDMenuConfigurationOwner, the event name passed is
            // CommonLibrary.AppProfiles.CUDMenuConfigurationOwnerEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion

	}
	
	/// <summary>
	/// This is the class to instantiate. It adds no behaviour of its own, and each of its
	/// constructors ends with SetEventInfo.
	/// </summary>
	public class CUDMenuConfigurationOwnerBusinessTransaction : CUDMenuConfigurationOwnerBusinessTransactionGenerated
	{
		#region Constructors
		
        public CUDMenuConfigurationOwnerBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes the parent's application, session and process context, with the default name and
        /// the non-billable flag. A null parent throws while the base arguments are evaluated.
        /// </summary>
        public CUDMenuConfigurationOwnerBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDMenuConfigurationOwnerBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region PublicMethods
		
		#endregion

	}
	
   #region InputClasses
	
	public class CUDMenuConfigurationOwnerBusinessTransactionInputGenerated
	{		
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner> EntitiesToCreate { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner> EntitiesToUpdate { get; set; }
        public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public class CUDMenuConfigurationOwnerBusinessTransactionInput : CUDMenuConfigurationOwnerBusinessTransactionInputGenerated
	{
	}
	#endregion
            
    #region OuputClasses
    public class CUDMenuConfigurationOwnerBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is null unless entities were supplied to create, so check it before iterating.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner> CreatedEntities { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationOwner> UpdatedEntities { get; set; }
    }

    public class CUDMenuConfigurationOwnerBusinessTransactionOuput : CUDMenuConfigurationOwnerBusinessTransactionOuputGenerated
    {
    }
	#endregion
	
}
