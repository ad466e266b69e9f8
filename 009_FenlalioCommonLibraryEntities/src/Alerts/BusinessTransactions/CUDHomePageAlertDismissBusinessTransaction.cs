/*
 * Persists changes to HomePageAlertDismiss records: entities to add, entities to change and ids to
 * remove, all in one repository Save. The generated abstract class fixes the default name
 * "CommonLibrary.Alerts.CUDHomePageAlertDismiss" and a non-billable flag. It exposes Input and
 * Output, and provides the execution and credit steps. The concrete class contributes
 * constructors, one of which copies context from a parent transaction. The order of use is: set
 * Input, execute, then read Output for the created and updated entities.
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
	public abstract class CUDHomePageAlertDismissBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public CUDHomePageAlertDismissBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.CUDHomePageAlertDismiss", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller override the default dismiss transaction name and the billable flag; the
        /// other constructor passes the fixed name and false.
        /// </summary>
        public CUDHomePageAlertDismissBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object typed by parameters
        /// </summary>
        public CUDHomePageAlertDismissBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output object typed by parameters
        /// </summary>
        public CUDHomePageAlertDismissBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input must be non-null; only its lists are null-checked. Non-empty create and update
        /// lists are appended to one EntityList and non-empty delete ids to RemovedIds. For
        /// example, 0 creates, 2 updates and 1 id give 2 entities plus 1 removed id. After Save,
        /// CreatedEntities is null and UpdatedEntities holds 2 items. Duplicates are not filtered,
        /// so an entity in both lists appears twice in the save list.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<HomePageAlertDismiss> entitiesToSave = new EntityList<HomePageAlertDismiss>();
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
                // The deleted records are named by id alone; they are carried in RemovedIds so the
                // single Save below also performs the removals.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // A single Save per execution, issued even if every input list was empty.
            HomePageAlertDismiss.Repository.Save(entitiesToSave);

            // Reached only when Save returns normally, so a failed Save leaves any earlier Output
            // untouched.
            Output = new CUDHomePageAlertDismissBusinessTransactionOuput();
            // Rebuilt from the input lists rather than read back from the repository, and left
            // null for a null or empty input list.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<HomePageAlertDismiss>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<HomePageAlertDismiss>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Uses Name + "Event" as the event name, for example
        /// "CommonLibrary.Alerts.CUDHomePageAlertDismissEvent". The detail argument falls back to
        /// UniqueId.ToString() whenever CreditInfoDetail is null, empty or only whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}	
	
    public class CUDHomePageAlertDismissBusinessTransaction : CUDHomePageAlertDismissBusinessTransactionGenerated
    {
        /// <summary> 
		/// Constructor
		/// </summary>
        public CUDHomePageAlertDismissBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Inherits application, session and process info from the parent so the dismissal is saved
        /// in the same context. The default name and non-billable flag apply, and the parent must
        /// not be null.
        /// </summary>
        public CUDHomePageAlertDismissBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDHomePageAlertDismissBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CUDHomePageAlertDismissBusinessTransactionInputGenerated
    {
        public CustomList<HomePageAlertDismiss> EntitiesToCreate { get; set; }
        public CustomList<HomePageAlertDismiss> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Removals take Int64 ids instead of entities and produce no output list.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Business transaction input object typed by DataContract 
    /// </summary>
    public class CUDHomePageAlertDismissBusinessTransactionInput : CUDHomePageAlertDismissBusinessTransactionInputGenerated
	{
	}	
		
	/// <summary>
    /// Business transaction output object typed by DataContract
    /// </summary>
    public class CUDHomePageAlertDismissBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
        public CustomList<HomePageAlertDismiss> CreatedEntities { get; set; }
        /// <summary>
        /// Null when the input update list is null or empty, matching CreatedEntities.
        /// </summary>
        public CustomList<HomePageAlertDismiss> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
    public class CUDHomePageAlertDismissBusinessTransactionOuput : CUDHomePageAlertDismissBusinessTransactionOuputGenerated
    {
	}
}
