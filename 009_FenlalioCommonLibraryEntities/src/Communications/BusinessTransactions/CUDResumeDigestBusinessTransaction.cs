/*
 * Persists ResumeDigest creates, updates and deletions with one call to
 * ResumeDigest.Repository.Save and reports the created and updated digests. The caller assigns
 * Input. ExecuteInternal combines its lists into one EntityList, saves it, and then builds Output
 * from the same Input lists. The concrete subclass adds only constructors, and one of them takes
 * its context from a parent transaction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    public abstract class CUDResumeDigestBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "CommonLibrary.Communications.CUDResumeDigest" and is not billable.
        /// </summary>
        public CUDResumeDigestBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(
            "CommonLibrary.Communications.CUDResumeDigest", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDResumeDigestBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo,
            sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }


        public CUDResumeDigestBusinessTransactionInput Input { get; set; }
        public CUDResumeDigestBusinessTransactionOuput Output { get; set; }


        /// <summary>
        /// Skips each list that is null or empty, yet still calls Save, even with an empty
        /// EntityList. A null Input throws NullReferenceException. Example: three creates with null
        /// updates and deletes give three entities and no RemovedIds.
        /// </summary>
        protected override void ExecuteInternal()
        {
            EntityList<ResumeDigest> entityList = new EntityList<ResumeDigest>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entityList.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                entityList.AddRange(Input.EntitiesToUpdate);
            }
            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }
            ResumeDigest.Repository.Save(entityList);

            // Output is created after Save on each run. A null or empty input list leaves its
            // Output list null, and deleted ids are not echoed.
            Output = new  CUDResumeDigestBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ResumeDigest>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ResumeDigest>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name + "Event", giving
            // "CommonLibrary.Communications.CUDResumeDigestEvent" under the default name. A blank
            // CreditInfoDetail is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }

    public class CUDResumeDigestBusinessTransaction : CUDResumeDigestBusinessTransactionGenerated
    {
        public CUDResumeDigestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes only the parent's three context objects, so the child keeps the default name and
        /// is not billable.
        /// </summary>
        public CUDResumeDigestBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDResumeDigestBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
