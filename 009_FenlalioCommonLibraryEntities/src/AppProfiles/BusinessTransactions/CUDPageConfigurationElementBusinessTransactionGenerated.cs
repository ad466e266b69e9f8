 /*
  * Saves a batch of PageConfigurationElement creates, updates and deletes through
  * PageConfigurationElementGenerated.Repository in one Save call, and hands back the created and
  * updated entities in Output. Callers construct the concrete transaction, set Input with
  * whichever of the three lists they need, and let ExecuteInternal run. It folds creates, updates
  * and delete ids into one EntityList, saves the list, and only then builds Output from the same
  * input lists. Input must therefore be assigned first.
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
	
	public abstract class CUDPageConfigurationElementBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Supplies the fixed PageConfigurationElement transaction name with billing turned off.
		/// The overload below lets a subclass choose both values.
		/// </summary>
		public CUDPageConfigurationElementBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDPageConfigurationElement", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDPageConfigurationElementBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region Members
		
        public CUDPageConfigurationElementBusinessTransactionInput Input { get; set; }
        public CUDPageConfigurationElementBusinessTransactionOuput Output { get; set; }
		#endregion

        #region PublicMethods
        /// <summary>
        /// Every list access goes through Input with no null check on Input itself, so an unset
        /// Input throws at the first condition. Null and empty lists are both skipped.
        /// </summary>
        protected override void ExecuteInternal() 
        {
            // Creates are appended first and updates second into this one list. For example, two
            // creates and one update give a three-entity list, with creates at positions 0 and 1.
            EntityList<PageConfigurationElement> entities = new EntityList<PageConfigurationElement>();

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
                // Only long ids are queued for deletion. Nothing compares them with ids in the
                // create or update lists.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // All changes go through this single Save call. If it throws, Output is not reassigned
            // and stays null for a transaction that has not run before.
            PageConfigurationElementGenerated.Repository.Save(entities);

            Output = new CUDPageConfigurationElementBusinessTransactionOuput();

            // The output copies from Input rather than re-reading saved data. A null or empty
            // input list leaves its output list null, and there is no output for deletes.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<PageConfigurationElement>();
			    Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<PageConfigurationElement>();
			    Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #endregion

	}
	
	/// <summary>
	/// This is the class to instantiate. It defines no members of its own, and each constructor
	/// calls SetEventInfo after the base constructor.
	/// </summary>
	public class CUDPageConfigurationElementBusinessTransaction : CUDPageConfigurationElementBusinessTransactionGenerated
	{
		#region Constructors
		
        public CUDPageConfigurationElementBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Lets this transaction run inside another by taking the parent's application, session and
        /// process info. It keeps the default name and the non-billable flag, and a null parent
        /// throws immediately.
        /// </summary>
        public CUDPageConfigurationElementBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDPageConfigurationElementBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region PublicMethods
		
		#endregion

	}
	
   #region InputClasses
	
	public class CUDPageConfigurationElementBusinessTransactionInputGenerated
	{		
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> EntitiesToCreate { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of elements to delete. Null or empty means no deletions are queued.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public class CUDPageConfigurationElementBusinessTransactionInput : CUDPageConfigurationElementBusinessTransactionInputGenerated
	{
	}
	#endregion
            
    #region OuputClasses
    public class CUDPageConfigurationElementBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Populated only when EntitiesToCreate had elements. It is null otherwise, and likewise
        /// for UpdatedEntities.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> CreatedEntities { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElement> UpdatedEntities { get; set; }
    }

    public class CUDPageConfigurationElementBusinessTransactionOuput : CUDPageConfigurationElementBusinessTransactionOuputGenerated
    {
    }
	#endregion
	
}
