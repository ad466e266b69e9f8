/*
 * Saves CounterTypeMapping entities in one repository call. ExecuteInternal puts the entities to
 * create and to update into one EntityList and the ids to delete into its RemovedIds, then calls
 * CounterTypeMappingGenerated.Repository.Save once. After that it fills Output with the created
 * and updated entities it received. Input must be assigned before the transaction runs, because
 * ExecuteInternal reads it with no null check. CreditQueueManagement sends a credit event keyed by
 * CreditInfoDetail or, when that is blank, by UniqueId.
 */
using System;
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
    ///Create, Update and Delete the CounterTypeMapping entity
    ///</para>
    ///
    ///<para>
    ///On Execute it will save all the received entities  
    ///</para>
    ///
    ///</summary>
    public abstract class  CUDCounterTypeMappingBusinessTransactionGenerated : BusinessTransaction {


        /// <summary>
        /// Uses the fixed name "CommonLibrary.Common.CUDCounterTypeMapping" with isBillable false;
        /// CreditQueueManagement builds its event name from this name.
        /// </summary>
        public CUDCounterTypeMappingBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
          : base("CommonLibrary.Common.CUDCounterTypeMapping", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the transaction name and the billing flag instead of the defaults.
        /// </summary>
        public CUDCounterTypeMappingBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
          : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or Sets the values for the input parameters
        /// </summary>
        public CUDCounterTypeMappingBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or Sets the ouput values
        /// </summary>
        public CUDCounterTypeMappingBusinessTransactionOuput Output { get; set; }


        #region Methods

        /// <summary>
        /// Save the Counter Type Mapping Entity
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates share one list, so a single Save handles both. Example: 2
            // creates, 1 update and delete ids 7 and 9 give a list of 3 entities, with RemovedIds
            // holding 7 and 9.
            var entities = new EntityList<CounterTypeMapping>();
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

            // Save is still called when all three inputs are null or empty; it then gets an empty
            // list.
            CounterTypeMappingGenerated.Repository.Save(entities);


            // Output is replaced only after Save returns, so if Save throws, Output keeps its
            // earlier value. Deleted ids are not reported back.
            Output = new CUDCounterTypeMappingBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CounterTypeMapping>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CounterTypeMapping>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }



        ///<summary>
        /// Manager the credit queue indepotens
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null or whitespace, the detail sent is UniqueId as text.
            // The event name is Name plus "Event", e.g.
            // "CommonLibrary.Common.CUDCounterTypeMappingEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }



        #endregion //Methods
    }


    ///<summary>
    ///<para>
    ///Create, Update and Delete of the user entity CounterTypeMapping
    ///</para>
    ///</summary>
    public class CUDCounterTypeMappingBusinessTransaction : CUDCounterTypeMappingBusinessTransactionGenerated
    {
        public CUDCounterTypeMappingBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Only the application, session and process info come from the parent; Input and Output
        /// start unset.
        /// </summary>
        public CUDCounterTypeMappingBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDCounterTypeMappingBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
