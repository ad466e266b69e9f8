/*
 * Persists DateRuleSpecificHours entities in a single call to
 * DateRuleSpecificHoursGenerated.Repository.Save. ExecuteInternal places the creates and updates
 * together in one EntityList and puts the delete ids in its RemovedIds. After the save, it builds
 * Output from the same create and update inputs. The caller must assign Input before execution,
 * because it is dereferenced directly. CreditQueueManagement posts a credit event whose detail is
 * CreditInfoDetail or, if that is blank, UniqueId.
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
    ///Create, Update and Delete the DateRuleSpecificHours entity
    ///</para>
    ///
    ///<para>
    ///On Execute it will save all the received entities  
    ///</para>
    ///
    ///</summary>
    public abstract class  CUDDateRuleSpecificHoursBusinessTransactionGenerated : BusinessTransaction {


        /// <summary>
        /// Fixed name "CommonLibrary.Common.CUDDateRuleSpecificHours" and not billable; this name
        /// also forms the credit event name.
        /// </summary>
        public CUDDateRuleSpecificHoursBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
          : base("CommonLibrary.Common.CUDDateRuleSpecificHours", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Allows a different transaction name and billing flag.
        /// </summary>
        public CUDDateRuleSpecificHoursBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
          : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or Sets the values for the input parameters
        /// </summary>
        public CUDDateRuleSpecificHoursBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or Sets the ouput values
        /// </summary>
        public CUDDateRuleSpecificHoursBusinessTransactionOuput Output { get; set; }


        #region Methods

        /// <summary>
        /// Save the DateRuleSpecificHours entities
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates are mixed in one list so one Save covers them. Example: 3
            // creates and no updates give 3 entities; ids 11 and 12 to delete are held only in
            // RemovedIds.
            var entities = new EntityList<DateRuleSpecificHours>();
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

            // Called even if nothing was supplied, with an empty list.
            DateRuleSpecificHoursGenerated.Repository.Save(entities);


            // Output is assigned only after Save succeeds; if Save throws, Output keeps its
            // previous value. Deleted ids are not returned.
            Output = new CUDDateRuleSpecificHoursBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<DateRuleSpecificHours>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<DateRuleSpecificHours>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }

        }



        ///<summary>
        /// Manager the credit queue indepotens
        ///</summary>
        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail unless it is null or whitespace, in which case
            // UniqueId as text is used. The default event name is
            // "CommonLibrary.Common.CUDDateRuleSpecificHoursEvent".
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }



        #endregion //Methods
    }


    ///<summary>
    ///<para>
    ///Create, Update and Delete of the user entity DateRuleSpecificHours
    ///</para>
    ///</summary>
    public class CUDDateRuleSpecificHoursBusinessTransaction : CUDDateRuleSpecificHoursBusinessTransactionGenerated
    {
        public CUDDateRuleSpecificHoursBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the parent's application, session and process info; Input and Output still have to
        /// be set on this instance.
        /// </summary>
        public CUDDateRuleSpecificHoursBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDateRuleSpecificHoursBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
