 /*
  * Saves a batch of PageConfiguration creates, updates and deletes with a single call to
  * PageConfigurationGenerated.Repository.Save, then reports the created and updated entities. The
  * caller creates the concrete transaction and fills Input with any of the three lists. When
  * ExecuteInternal runs, it merges the lists into one EntityList, saves it, and builds Output only
  * after Save returns, so Input must be set beforehand.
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
	
	public abstract class CUDPageConfigurationBusinessTransactionGenerated : BusinessTransaction
	{
		#region Constructors
		
		/// <summary>
		/// Binds the fixed PageConfiguration transaction name and a non-billable flag. The second
		/// constructor accepts both from a subclass.
		/// </summary>
		public CUDPageConfigurationBusinessTransactionGenerated(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.AppProfiles.CUDPageConfiguration", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public CUDPageConfigurationBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region Members
		
        public CUDPageConfigurationBusinessTransactionInput Input { get; set; }
        public CUDPageConfigurationBusinessTransactionOuput Output { get; set; }
		#endregion

        #region PublicMethods
        /// <summary>
        /// Each of the three input lists is optional, and null and empty are handled alike. With
        /// all three missing, an empty list is still saved.
        /// </summary>
        protected override void ExecuteInternal() 
        {
            // Creates and updates are appended in that order into one list, so the list itself
            // does not record which was which. An entity given in both lists appears twice.
            EntityList<PageConfiguration> entities = new EntityList<PageConfiguration>();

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
                // Deletions enter as long ids on RemovedIds and are not cross-checked against the
                // entity lists.
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // If this call throws, the Output assignment below never happens and Output keeps its
            // earlier value, which is null on a new instance.
            PageConfigurationGenerated.Repository.Save(entities);

            Output = new CUDPageConfigurationBusinessTransactionOuput();

            // The output mirrors the input lists and is not refreshed from the repository. An
            // output list stays null when its input was null or empty, and deleted ids are not
            // returned.
            if(Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<PageConfiguration>();
			    Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if(Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<PageConfiguration>();
			    Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }
        #endregion

	}
	
	/// <summary>
	/// This is the class callers instantiate. It inherits all behaviour and only repeats the
	/// SetEventInfo call in its constructors.
	/// </summary>
	public class CUDPageConfigurationBusinessTransaction : CUDPageConfigurationBusinessTransactionGenerated
	{
		#region Constructors
		
        public CUDPageConfigurationBusinessTransaction(ApplicationInfo applicationInfo,SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process context under the default name and
        /// the non-billable flag. A null parent throws while the base arguments are being read.
        /// </summary>
        public CUDPageConfigurationBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDPageConfigurationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		#endregion
		
		#region PublicMethods
		
		#endregion

	}
	
   #region InputClasses
	
	public class CUDPageConfigurationBusinessTransactionInputGenerated
	{		
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration> EntitiesToCreate { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids of PageConfiguration rows to remove. Null or an empty list skips deletion.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	public class CUDPageConfigurationBusinessTransactionInput : CUDPageConfigurationBusinessTransactionInputGenerated
	{
	}
	#endregion
            
    #region OuputClasses
    public class CUDPageConfigurationBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// This is null unless at least one entity was supplied to create. Callers should check it
        /// before use.
        /// </summary>
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration> CreatedEntities { get; set; }
        public CustomList<Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfiguration> UpdatedEntities { get; set; }
    }

    public class CUDPageConfigurationBusinessTransactionOuput : CUDPageConfigurationBusinessTransactionOuputGenerated
    {
    }
	#endregion
	
}
