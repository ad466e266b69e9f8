/*
 * Saves DateRule entities through one call to DateRuleGenerated.Repository.Save. ExecuteInternal
 * merges the entities to create and to update into one EntityList and adds the ids to delete to
 * its RemovedIds. Once the save returns, it copies the create and update inputs into a new Output.
 * Input has to be set first, since it is read without a null check. CreditQueueManagement reports
 * a credit event named after the transaction.
 */
using System.Collections.Generic;
using System.Data;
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
    ///Create, Update and Delete the DateRule entity
    ///</para>
    ///
    ///<para>
    ///On Execute it will save all the received entities  
    ///</para>
    ///
    ///</summary>
    public abstract class  CUDDateRuleBusinessTransactionGenerated : BusinessTransaction {


        /// <summary>
        /// Default name "CommonLibrary.Common.CUDDateRule", not billable; the credit event name is
        /// derived from it.
        /// </summary>
        public CUDDateRuleBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
          : base("CommonLibrary.Common.CUDDateRule", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// For callers that run this save under another name or mark it billable.
        /// </summary>
        public CUDDateRuleBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
          : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or Sets the values for the input parameters
        /// </summary>
        public CUDDateRuleBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or Sets the ouput values
        /// </summary>
        public CUDDateRuleBusinessTransactionOuput Output { get; set; }


        #region Methods

        /// <summary>
        /// Save the Date Rule Entity
        /// </summary>
        protected override void ExecuteInternal()
        {
            // One list carries both new and changed rules. Example: 1 create and 2 updates give 3
            // entities; a delete list of ids 4 and 5 goes only into RemovedIds.
            var entities = new EntityList<DateRule>();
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

            // Runs even with every input empty; the list passed is then empty.
            DateRuleGenerated.Repository.Save(entities);


            // Set only after a successful Save, so an exception leaves Output unchanged. Deletions
            // are not echoed in Output.
            Output = new CUDDateRuleBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<DateRule>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<DateRule>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }



        ///<summary>
        /// Manager the credit queue indepotens
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // The detail argument falls back to UniqueId.ToString() when CreditInfoDetail is
            // blank. With the default name, the event is "CommonLibrary.Common.CUDDateRuleEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }



        #endregion //Methods
    }


    ///<summary>
    ///<para>
    ///Create, Update and Delete of the user entity DateRule
    ///</para>
    ///</summary>
    public class CUDDateRuleBusinessTransaction : CUDDateRuleBusinessTransactionGenerated
    {
        public CUDDateRuleBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies only the parent's application, session and process info, not its Input or Output.
        /// </summary>
        public CUDDateRuleBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDateRuleBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
