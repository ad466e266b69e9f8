/*
 * Abstract base that writes NoticeCompany changes through one repository Save. ExecuteInternal
 * merges the create and update entities and the delete ids from Input into one EntityList, saves
 * it, then copies the create and update lists into a new Output. Input must be set before
 * execution. CreditQueueManagement raises a credit event built from the transaction's name.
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
	/// Business transaction for interface CUDNoticeCompany
	/// </summary>
	/// <remarks>
	/// Create Datetime 28/05/2021 16:29:46
	/// 
	/// Documentation:
	/// NoticeCompany
	/// </remarks>
    /// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNoticeCompanyBusinessTransactionInput" />
	/// <seealso cref="Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions.CUDNoticeCompanyBusinessTransactionOuput" />
	public abstract class CUDNoticeCompanyBusinessTransactionGenerated : BusinessTransaction
    {

        #region Constructor

        /// <summary>
        /// Sets the fixed transaction name and marks the transaction non-billable.
        /// </summary>
        public CUDNoticeCompanyBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Communications.CUDNoticeCompany", applicationInfo, sessionInfo, processInfo,false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets the caller set the name and billing flag, as the derived class's third constructor
        /// does.
        /// </summary>
        public CUDNoticeCompanyBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion

        /// <summary>
		/// Input Object of this BT
		/// </summary>
        public CUDNoticeCompanyBusinessTransactionInput Input { get; set; }

		/// <summary>
		/// Output object of this BT
		/// </summary>
        public CUDNoticeCompanyBusinessTransactionOuput Output{ get; set; }
        	
		/// <summary>
		/// Specific internal execution of this BT
		/// </summary>
        protected override void ExecuteInternal()
        {
            // Creates and updates go into the same list so one Save covers all changes. Input must
            // not be null, or the first check throws NullReferenceException.
            EntityList<NoticeCompany> EntitiesToSave = new EntityList<NoticeCompany>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                EntitiesToSave.AddRange(Input.EntitiesToUpdate);
            }

            // Ids to delete are added to RemovedIds rather than as entities, and Output never
            // lists them.
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                EntitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            NoticeCompany.Repository.Save(EntitiesToSave);

            // Only reached after a successful Save. Example: 3 creates, 0 updates and 2 delete ids
            // save 3 entities and 2 removed ids; CreatedEntities then holds 3 and UpdatedEntities
            // stays null.
            Output = new CUDNoticeCompanyBusinessTransactionOuput();
			// Null and empty input lists both leave the corresponding Output list null.
			if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<NoticeCompany>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

			if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<NoticeCompany>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
		}
		
		protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended, so X gives XEvent. When
            // CreditInfoDetail is null, empty or whitespace, UniqueId converted to text is sent as
            // the detail instead.
            EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), string.Concat(this.Name, "Event"), this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);

        }
    }
}
