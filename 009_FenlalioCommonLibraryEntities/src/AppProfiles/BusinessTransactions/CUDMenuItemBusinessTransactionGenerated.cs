 /*
  * Saves a batch of MenuItem creates, updates and deletes through MenuItemGenerated.Repository in
  * one Save call, then returns the created and updated entities in Output. The caller builds the
  * concrete transaction and sets Input with any mix of the three lists. When ExecuteInternal runs,
  * it combines them into a single EntityList, saves it, and only after that builds Output, so
  * Input must already be assigned.
  */
 #region using block

using System.Collections.Generic;
using System.Data.Common;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Transactions;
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
	
	public abstract class CUDMenuItemBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Passes the fixed name for the MenuItem transaction and marks it non-billable. The other
		/// constructor takes both values from the caller.
		/// </summary>
		public CUDMenuItemBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDMenuItem", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDMenuItemBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region Members
		
        public CUDMenuItemBusinessTransactionInput Input { get; set; }
        public CUDMenuItemBusinessTransactionOuput Output { get; set; }
		#endregion

        #region PublicMethods
        /// <summary>
        /// Each input list is used only when it is non-null and has at least one element. A
        /// transaction with nothing to do still calls Save on an empty list.
        /// </summary>
        protected override void ExecuteInternal() 
        {
            // Entities to create and entities to update share this one list, creates first. An
            // entity listed in both is added twice, because nothing filters duplicates.
            EntityList<MenuItem> entities = new EntityList<MenuItem>();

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
                // Deletions travel only as long ids in RemovedIds. No entity objects are needed
                // for them.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // If Save throws, Output is never reassigned, so it stays null for a transaction that
            // has not run before.
            MenuItemGenerated.Repository.Save(entities);

            Output = new CUDMenuItemBusinessTransactionOuput();

            // The output echoes the input lists rather than reading back from the repository. For
            // a null or empty input list, the output list is left null.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<MenuItem>();
			    Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<MenuItem>();
			    Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #endregion

	}
	
	/// <summary>
	/// This is the class callers create. Every constructor calls SetEventInfo after the base
	/// constructor returns.
	/// </summary>
	public class CUDMenuItemBusinessTransaction : CUDMenuItemBusinessTransactionGenerated
	{
		#region Constructors
		
        public CUDMenuItemBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the three context objects from the parent. It keeps the default transaction name
        /// and the non-billable flag, and does not inherit the parent's name.
        /// </summary>
        public CUDMenuItemBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDMenuItemBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region PublicMethods
		
		#endregion

	}
	
   #region InputClasses
	
	public class CUDMenuItemBusinessTransactionInputGenerated
	{		
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> EntitiesToCreate { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of MenuItem rows to delete. A null or empty list means no deletes.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public class CUDMenuItemBusinessTransactionInput : CUDMenuItemBusinessTransactionInputGenerated
	{
	}
	#endregion
            
    #region OuputClasses
    public class CUDMenuItemBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This stays null when no entities were given to create. Deleted ids have no output
        /// counterpart.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> CreatedEntities { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItem> UpdatedEntities { get; set; }
    }

    public class CUDMenuItemBusinessTransactionOuput : CUDMenuItemBusinessTransactionOuputGenerated
    {
    }
	#endregion
	
}
