/*
 * Creates, updates and deletes HomePageAlert records in one batch and returns the created and
 * updated ones. The abstract generated class holds the Input and Output objects, the default name
 * "CommonLibrary.Alerts.CUDHomePageAlert" and a non-billable flag. It turns the input into one
 * EntityList for a single repository Save and books event credit afterwards. The concrete class
 * only adds constructors, including one that takes its context from a parent transaction. Input
 * must be set before execution; Output is replaced after each successful Save.
 */
using System;
using System.Collections.Generic;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Security;


namespace Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions
{	
	public abstract class CUDHomePageAlertBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public CUDHomePageAlertBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.CUDHomePageAlert", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Gives callers control of the transaction name and billing flag; the other base
        /// constructor always uses "CommonLibrary.Alerts.CUDHomePageAlert" and false.
        /// </summary>
        public CUDHomePageAlertBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object typed by parameters
        /// </summary>
        public CUDHomePageAlertBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output object typed by parameters
        /// </summary>
        public CUDHomePageAlertBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input has to be assigned beforehand because its lists are read without a null check on
        /// Input itself. Each list is added only when it is non-null and has at least one item.
        /// With 3 creates, 2 updates and no ids, the save list holds 5 entities and an empty
        /// RemovedIds. Output then reports 3 created and 2 updated entities, and there is no report
        /// for deletes.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<HomePageAlert> entitiesToSave = new EntityList<HomePageAlert>();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Putting the ids on RemovedIds of the same list lets the one Save call below
                // handle deletions alongside inserts and updates.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Called once for the whole batch, even when all three input lists are null or empty,
            // in which case the list passed is empty.
            HomePageAlert.Repository.Save(entitiesToSave);

            // Replaced only after Save succeeds; if Save throws, the previous Output value
            // remains.
            Output = new CUDHomePageAlertBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<HomePageAlert>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            // Like the created list, this stays null when the input list is null or empty.
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<HomePageAlert>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Calls the credit helper with the event name Name + "Event", for example
        /// "CommonLibrary.Alerts.CUDHomePageAlertEvent". Whitespace-only or missing
        /// CreditInfoDetail is replaced by the UniqueId string.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}	
	
    public class CUDHomePageAlertBusinessTransaction : CUDHomePageAlertBusinessTransactionGenerated
    {
        /// <summary> 
		/// Constructor
		/// </summary>
        public CUDHomePageAlertBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs the transaction in the parent's application, session and process context with the
        /// default name and no billing. The parent must not be null.
        /// </summary>
        public CUDHomePageAlertBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDHomePageAlertBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CUDHomePageAlertBusinessTransactionInputGenerated
    {
        public CustomList<HomePageAlert> EntitiesToCreate { get; set; }
        public CustomList<HomePageAlert> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Only Int64 ids are needed to delete, and these ids are not repeated in the output.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Business transaction input object typed by DataContract 
    /// </summary>
    public class CUDHomePageAlertBusinessTransactionInput : CUDHomePageAlertBusinessTransactionInputGenerated
	{
	}	
		
	/// <summary>
    /// Business transaction output object typed by DataContract
    /// </summary>
    public class CUDHomePageAlertBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
        public CustomList<HomePageAlert> CreatedEntities { get; set; }
        /// <summary>
        /// Null when no updates were requested, in the same way as CreatedEntities above.
        /// </summary>
        public CustomList<HomePageAlert> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
    public class CUDHomePageAlertBusinessTransactionOuput : CUDHomePageAlertBusinessTransactionOuputGenerated
    {
	}
}
