/*
 * Applies a batch of AlertGroupRecipient changes (new records, edited records and ids to remove)
 * through a single repository Save, and echoes back the new and edited records. The generated
 * abstract class carries the default name "CommonLibrary.Alerts.CUDAlertGroupRecipient", Input,
 * Output, the execution step and credit booking. The concrete subclass supplies constructors only.
 * Callers set Input, execute, then read Output, which is recreated on each successful run.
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
	public abstract class CUDAlertGroupRecipientBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public CUDAlertGroupRecipientBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Alerts.CUDAlertGroupRecipient", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards a caller-supplied name and billable flag instead of the fixed recipient name
        /// and false used by the shorter constructor.
        /// </summary>
        public CUDAlertGroupRecipientBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Business transaction input object typed by parameters
        /// </summary>
        public CUDAlertGroupRecipientBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Business transaction output object typed by parameters
        /// </summary>
        public CUDAlertGroupRecipientBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Reads Input with no null guard, so Input must be assigned first. All changes are
        /// gathered into one EntityList: creates and updates as entities, deletes as RemovedIds,
        /// with null or empty lists ignored. For example, 1 create, a null update list and 4 ids
        /// give 1 entity plus 4 removed ids in a single Save. Afterwards CreatedEntities holds 1
        /// item and UpdatedEntities stays null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<AlertGroupRecipient> entitiesToSave = new EntityList<AlertGroupRecipient>();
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
                // Only ids are queued for removal; no recipient entity is fetched or built here
                // for the deleted records.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            AlertGroupRecipient.Repository.Save(entitiesToSave);

            // Created only after Save has returned, so a failing Save leaves Output as it was
            // before this call.
            Output = new CUDAlertGroupRecipientBusinessTransactionOuput();
            // The output repeats the same null-or-empty checks as the input, so an empty input
            // list yields a null output list, never an empty one.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<AlertGroupRecipient>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<AlertGroupRecipient>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The event name is the transaction name plus "Event", for example
        /// "CommonLibrary.Alerts.CUDAlertGroupRecipientEvent". The last argument is
        /// CreditInfoDetail unless that is null, empty or whitespace, in which case UniqueId is
        /// converted to a string and used.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
	}	
	
    public class CUDAlertGroupRecipientBusinessTransaction : CUDAlertGroupRecipientBusinessTransactionGenerated
    {
        /// <summary> 
		/// Constructor
		/// </summary>
        public CUDAlertGroupRecipientBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo) 
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo so this save runs
        /// within the parent's context, under the default name and non-billable. A null parent
        /// fails before this body runs.
        /// </summary>
        public CUDAlertGroupRecipientBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CUDAlertGroupRecipientBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }

    public class CUDAlertGroupRecipientBusinessTransactionInputGenerated
    {
        public CustomList<AlertGroupRecipient> EntitiesToCreate { get; set; }
        public CustomList<AlertGroupRecipient> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Deletes are expressed as Int64 ids only, so the output has no matching list.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    /// <summary>
    /// Business transaction input object typed by DataContract 
    /// </summary>
    public class CUDAlertGroupRecipientBusinessTransactionInput : CUDAlertGroupRecipientBusinessTransactionInputGenerated
	{
	}	
		
	/// <summary>
    /// Business transaction output object typed by DataContract
    /// </summary>
    public class CUDAlertGroupRecipientBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		/// <summary>
		/// Gets called if the business transaction is executed successfully
		/// </summary>
        public CustomList<AlertGroupRecipient> CreatedEntities { get; set; }
        public CustomList<AlertGroupRecipient> UpdatedEntities { get; set; }
	}
	
	/// <summary>
	/// Business transaction output object typed by DataContract
	/// </summary>
    public class CUDAlertGroupRecipientBusinessTransactionOuput : CUDAlertGroupRecipientBusinessTransactionOuputGenerated
    {
	}
}
