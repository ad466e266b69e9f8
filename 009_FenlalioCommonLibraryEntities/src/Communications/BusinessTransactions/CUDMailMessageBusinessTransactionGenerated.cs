/*
 * Abstract base that makes one batched save of MailMessage entities. ExecuteInternal merges the
 * Input lists into a single EntityList, hands it to the repository in one Save call, and then
 * fills Output from the same input lists. Input must be set before execution.
 * CreditQueueManagement reports a credit event named after the transaction.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
   
    /// <summary>
	/// Business transaction for interface CUDMailMessage
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// 
	/// Documentation:
	/// MailMessage
	/// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDMailMessageBusinessTransactionOuput" />
	public abstract class CUDMailMessageBusinessTransactionGenerated : BusinessTransaction
    {

        #region Constructor

        /// <summary>
        /// Uses the fixed transaction name and false for the billing flag.
        /// </summary>
        public CUDMailMessageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Communications.CUDMailMessage", applicationInfo, sessionInfo, processInfo,false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The caller supplies the name and billing flag; the derived class's third constructor
        /// uses this path.
        /// </summary>
        public CUDMailMessageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        /// <summary>
		/// Input Object of this BT
		/// </summary>
        public CUDMailMessageBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output object of this BT
		/// </summary>
        public CUDMailMessageBusinessTransactionOuput Output{ get; set; }
        	
		/// <summary>
		/// Specific internal execution of this BT
		/// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates share one list, so a single Save handles every kind of change. A
            // null Input throws NullReferenceException at the first check.
            EntityList<MailMessage> EntitiesToSave = new EntityList<MailMessage>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Deletions travel only as ids in RemovedIds, not as entities, and are never echoed in
            // Output.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            MailMessage.Repository.Save(EntitiesToSave);

            // Reached only if Save returned without throwing. Example: 2 creates, 1 update and 3
            // delete ids give 3 entities plus 3 removed ids to save, and an Output with 2
            // CreatedEntities and 1 UpdatedEntities.
            Output = new CUDMailMessageBusinessTransactionOuput();
			// A null or empty input list leaves the matching Output list null, not empty.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<MailMessage>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<MailMessage>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
		
		protected override void CreditQueueManagement()
        {
            // The event name is Name followed by "Event", so X becomes XEvent. A null, empty or
            // whitespace-only CreditInfoDetail is replaced by the text of UniqueId.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), string.Concat(this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }
    }
}
