 /*
  * Saves a batch of MenuItemParameter creates, updates and deletes with one call to
  * MenuItemParameterGenerated.Repository.Save, and reports the created and updated entities back.
  * The caller instantiates the concrete transaction, assigns Input, and then lets ExecuteInternal
  * run. That method gathers the create and update entities and the delete ids into one EntityList,
  * saves the list, and only after a successful save builds Output from the same input lists.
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
	
	public abstract class CUDMenuItemParameterBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Uses the transaction name fixed for MenuItemParameter, with isBillable set to false.
		/// Subclasses can pick both through the second constructor.
		/// </summary>
		public CUDMenuItemParameterBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDMenuItemParameter", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDMenuItemParameterBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region Members
		
        public CUDMenuItemParameterBusinessTransactionInput Input { get; set; }
        public CUDMenuItemParameterBusinessTransactionOuput Output { get; set; }
		#endregion

        #region PublicMethods
        /// <summary>
        /// Input has to be assigned before this runs, because every branch reads it without a null
        /// check. Null and empty lists are both treated as having no work.
        /// </summary>
        protected override void ExecuteInternal() 
        {
            // All changes share one list. Creates are appended before updates, and a list with no
            // entries still reaches Save.
            EntityList<MenuItemParameter> entities = new EntityList<MenuItemParameter>();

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
                // Only ids are queued for removal. For example, an EntitiesToDelete of 5 and 9
                // adds those two ids to RemovedIds, with no entity objects.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // This is the only write in the method. If it throws, Output is never replaced, so a
            // fresh transaction keeps a null Output.
            MenuItemParameterGenerated.Repository.Save(entities);

            Output = new CUDMenuItemParameterBusinessTransactionOuput();

            // The created and updated lists are rebuilt from Input, not read back from storage.
            // When their input was null or empty they remain null, and deletes are not reported.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<MenuItemParameter>();
			    Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<MenuItemParameter>();
			    Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #endregion

	}
	
	/// <summary>
	/// This is the instantiable transaction. It adds no members, and each of its constructors calls
	/// SetEventInfo.
	/// </summary>
	public class CUDMenuItemParameterBusinessTransaction : CUDMenuItemParameterBusinessTransactionGenerated
	{
		#region Constructors
		
        public CUDMenuItemParameterBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Runs as a child of another transaction by reusing that parent's application, session and
        /// process info. A null parent throws before the base constructor is entered.
        /// </summary>
        public CUDMenuItemParameterBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDMenuItemParameterBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region PublicMethods
		
		#endregion

	}
	
   #region InputClasses
	
	public class CUDMenuItemParameterBusinessTransactionInputGenerated
	{		
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> EntitiesToCreate { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids to remove, which may be null or empty. Nothing checks them against the ids of
        /// entities being updated.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public class CUDMenuItemParameterBusinessTransactionInput : CUDMenuItemParameterBusinessTransactionInputGenerated
	{
	}
	#endregion
            
    #region OuputClasses
    public class CUDMenuItemParameterBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is set only when EntitiesToCreate had at least one element. Otherwise it is null.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> CreatedEntities { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.MenuItemParameter> UpdatedEntities { get; set; }
    }

    public class CUDMenuItemParameterBusinessTransactionOuput : CUDMenuItemParameterBusinessTransactionOuputGenerated
    {
    }
	#endregion
	
}
