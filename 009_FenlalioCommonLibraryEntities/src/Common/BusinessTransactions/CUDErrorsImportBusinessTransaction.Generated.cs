/*
 * Saves ErrorsImport entities with a single call to ErrorsImportGenerated.Repository.Save.
 * ExecuteInternal collects the entities to create and to update in one EntityList and adds the
 * delete ids to its RemovedIds. After the save, it fills a fresh Output from the create and update
 * inputs. Input must be assigned first, as it is read with no null check. CreditQueueManagement
 * sends a credit event keyed by CreditInfoDetail or UniqueId.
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
    ///Create, Update and Delete the ErrorsImport entity
    ///</para>
    ///
    ///<para>
    ///On Execute it will save all the received entities  
    ///</para>
    ///
    ///</summary>
    public abstract class  CUDErrorsImportBusinessTransactionGenerated : BusinessTransaction {


        /// <summary>
        /// Uses the name "CommonLibrary.Common.CUDErrorsImport" and isBillable false; the credit
        /// event name is built from it.
        /// </summary>
        public CUDErrorsImportBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
          : base("CommonLibrary.Common.CUDErrorsImport", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets callers supply their own name and billing flag.
        /// </summary>
        public CUDErrorsImportBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
          : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or Sets the values for the input parameters
        /// </summary>
        public CUDErrorsImportBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or Sets the ouput values
        /// </summary>
        public CUDErrorsImportBusinessTransactionOuput Output { get; set; }


        #region Methods

        /// <summary>
        /// Save the ErrorsImport entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            // One list for creates and updates means one Save for both. Example: 2 creates and 2
            // updates give 4 entities, while delete id 3 goes only to RemovedIds.
            var entities = new EntityList<ErrorsImport>();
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

            // Still invoked when all inputs are empty, with an empty list.
            ErrorsImportGenerated.Repository.Save(entities);


            // Replaced only after Save returns without error. Deletions are not reflected in
            // Output.
            Output = new CUDErrorsImportBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ErrorsImport>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ErrorsImport>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }



        ///<summary>
        /// Manager the credit queue indepotens
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // CreditInfoDetail is used unless it is null or whitespace; otherwise
            // UniqueId.ToString() is sent. The default event name is
            // "CommonLibrary.Common.CUDErrorsImportEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }



        #endregion //Methods
    }


    ///<summary>
    ///<para>
    ///Create, Update and Delete of the user entity ErrorsImport
    ///</para>
    ///</summary>
    public class CUDErrorsImportBusinessTransaction : CUDErrorsImportBusinessTransactionGenerated
    {
        public CUDErrorsImportBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Only the context info is taken from the parent; this instance's Input starts unset.
        /// </summary>
        public CUDErrorsImportBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDErrorsImportBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
