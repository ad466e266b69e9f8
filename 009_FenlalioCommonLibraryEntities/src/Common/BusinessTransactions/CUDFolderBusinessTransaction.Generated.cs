/*
 * Saves Folder entities with one call to FolderGenerated.Repository.Save. ExecuteInternal places
 * the folders to create and to update in one EntityList and the ids to delete in its RemovedIds.
 * It then sets Output from the create and update inputs. Input must be set before running, because
 * it is read without a null check.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
#region namespaces

#endregion //Other Namespaces

using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    ///<summary>
    ///<para>
    ///Create, Update and Delete the Folder entity
    ///</para>
    ///
    ///<para>
    ///On Execute it will save all the received entities  
    ///</para>
    ///
    ///</summary>
    public abstract class  CUDFolderBusinessTransactionGenerated : BusinessTransaction {


        /// <summary>
        /// Uses the name "CommonLibrary.Common.CUDFolder" and isBillable false.
        /// </summary>
        public CUDFolderBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
          : base("CommonLibrary.Common.CUDFolder", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets callers use another name or billing flag.
        /// </summary>
        public CUDFolderBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
          : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or Sets the values for the input parameters
        /// </summary>
        public CUDFolderBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or Sets the ouput values
        /// </summary>
        public CUDFolderBusinessTransactionOuput Output { get; set; }


        #region Methods

        /// <summary>
        /// Save the Folder Entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates go into the same list, so one Save covers both. Example: 1
            // create and 1 update give 2 entities, and delete ids 8 and 9 go only to RemovedIds.
            var entities = new EntityList<Folder>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToCreate);

            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entities.AddRange(Input.EntitiesToUpdate);

            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entities.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Called even with no input, passing an empty list.
            FolderGenerated.Repository.Save(entities);


            // Output is set only after Save succeeds, so an exception leaves its earlier value in
            // place. Deleted ids are not reported.
            Output = new CUDFolderBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<Folder>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<Folder>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }

        #endregion Methods
    }


    ///<summary>
    ///<para>
    ///Create, Update and Delete of the user entity Folder
    ///</para>
    ///</summary>
    public class CUDFolderBusinessTransaction : CUDFolderBusinessTransactionGenerated
    {
        public CUDFolderBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info, but not its Input.
        /// </summary>
        public CUDFolderBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDFolderBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
