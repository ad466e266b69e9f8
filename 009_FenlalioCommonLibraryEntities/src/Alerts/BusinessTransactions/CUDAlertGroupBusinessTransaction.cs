/*
 * Saves AlertGroup records in one repository call that can create, update and delete at once, and
 * reports what was created and updated. The abstract base fixes the default name
 * "CommonLibrary.Alerts.CUDAlertGroup" and a non-billable flag, holds Input and Output, and
 * implements the execution and credit steps. The concrete class only adds constructors, one of
 * which borrows a parent transaction's context. Input must be assigned before execution, Output is
 * replaced on every successful run, and credit is booked against an event name derived from the
 * transaction name.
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
	public abstract class CUDAlertGroupBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public CUDAlertGroupBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.CUDAlertGroup", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Used when a caller needs a name or billable flag other than the fixed
        /// "CommonLibrary.Alerts.CUDAlertGroup" and false that the shorter constructor always
        /// passes.
        /// </summary>
        public CUDAlertGroupBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object typed by parameters
        /// </summary>
        public CUDAlertGroupBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output object typed by parameters
        /// </summary>
        public CUDAlertGroupBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Input is dereferenced without a null check, so it must be set before execution. The
        /// create and update lists are merged into one EntityList, and delete ids go into its
        /// RemovedIds, so all three kinds of change reach the repository in a single Save; a null
        /// or empty list is skipped. For example, 2 creates, 1 update and 3 ids give 3 entities
        /// plus 3 removed ids, and afterwards CreatedEntities holds 2 items and UpdatedEntities
        /// holds 1. An entity listed in both the create and the update list is added to the save
        /// list twice.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<AlertGroup> entitiesToSave = new EntityList<AlertGroup>();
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
                // Delete ids travel on the same EntityList as RemovedIds instead of through a
                // separate call, so one Save covers creates, updates and deletes together.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            AlertGroup.Repository.Save(entitiesToSave);

            // Output is built only after Save returns, so if Save throws, Output keeps whatever it
            // held before this run; on success it is always a new object.
            Output = new CUDAlertGroupBusinessTransactionOuput();
            // An input list that is null or empty leaves the matching output list null rather than
            // empty, so callers must null-check both output lists.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AlertGroup>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<AlertGroup>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Books credit under the event name Name + "Event", for example
        /// "CommonLibrary.Alerts.CUDAlertGroupEvent" for the default name. CreditInfoDetail is sent
        /// when it contains non-whitespace text. Otherwise the UniqueId string is sent, so a value
        /// of "  " counts as missing.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}	
	
    public class CUDAlertGroupBusinessTransaction : CUDAlertGroupBusinessTransactionGenerated
    {
        /// <summary> 
		/// Constructor
		/// </summary>
        public CUDAlertGroupBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info, so this transaction runs
        /// under the same context. It uses the default name and a non-billable flag. The parent
        /// must not be null.
        /// </summary>
        public CUDAlertGroupBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDAlertGroupBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CUDAlertGroupBusinessTransactionInputGenerated
    {
        public CustomList<AlertGroup> EntitiesToCreate { get; set; }
        public CustomList<AlertGroup> EntitiesToUpdate { get; set; }
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Business transaction input object typed by DataContract 
    /// </summary>
    public class CUDAlertGroupBusinessTransactionInput : CUDAlertGroupBusinessTransactionInputGenerated
	{
	}	
		
	/// <summary>
    /// Business transaction output object typed by DataContract
    /// </summary>
    public class CUDAlertGroupBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
        public CustomList<AlertGroup> CreatedEntities { get; set; }
        public CustomList<AlertGroup> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
    public class CUDAlertGroupBusinessTransactionOuput : CUDAlertGroupBusinessTransactionOuputGenerated
    {
	}
}
