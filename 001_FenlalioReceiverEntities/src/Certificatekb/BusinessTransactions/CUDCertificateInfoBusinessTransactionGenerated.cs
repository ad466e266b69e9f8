/*
 * Persists created, updated and deleted certificate information entries through one repository
 * Save, then reports the created and updated ones. ExecuteInternal reads the three Input lists,
 * merges creates and updates into one EntityList and queues the delete ids in RemovedIds. After
 * Save it rebuilds Output from the same Input lists. Input must be set before the transaction
 * runs, since it is read without a null check.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction create, updates or delets certificate informations.</summary>
    public abstract class CUDCertificateInfoBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// Default constructor: uses the fixed CUDCertificateInfo transaction name with billing
        /// off.
        /// </summary>
        public CUDCertificateInfoBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.CUDCertificateInfo", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CUDCertificateInfoBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>Input of transaction.</summary>
        public CUDCertificateInfoBusinessTransactionInput Input { get; set; }

        /// <summary>Output of transaction.</summary>
        public CUDCertificateInfoBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates and updates share this list. Each input list is added only when it is
            // non-null and has at least one item.
            EntityList<CertificateInfo> entityList = new EntityList<CertificateInfo>();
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
                // Removed entries are identified by their long ids alone.
                entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Save runs before Output is touched. If it throws, no new Output is assigned.
            CertificateInfoGenerated.Repository.Save(entityList);

            // Output is fresh on every run. Example: 1 create and 1 update give one entry in each
            // Output list, while deletes never appear in Output.
            Output = new CUDCertificateInfoBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CertificateInfo>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CertificateInfo>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Reports the credit event as Name + "Event". UniqueId stands in when CreditInfoDetail
            // is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
