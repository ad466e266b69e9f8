/*
 * Writes a batch of certificate validation rule changes through one repository Save call and
 * returns the created and updated rules. ExecuteInternal first merges the create and update lists
 * into one EntityList and records the delete ids in RemovedIds. It then saves and fills a new
 * Output from the same Input lists. Input must be assigned before execution because it is read
 * without a null check.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions
{
    /// <summary>The transaction create, updates or delets certificate validation rules.</summary>
    public abstract class CUDCertificateValidationRulesBusinessTransactionGenerated: BusinessTransaction
    {
        /// <summary>
        /// The default name is the CUDCertificateValidationRules transaction name, and the
        /// transaction is not billable.
        /// </summary>
        public CUDCertificateValidationRulesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("FenlalioReceiver.Certificatekb.CUDCertificateValidationRules", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Used when the name or billing flag must differ from the defaults.
        /// </summary>
        public CUDCertificateValidationRulesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>Input of transaction.</summary>
        public CUDCertificateValidationRulesBusinessTransactionInput Input { get; set; }

        /// <summary>Output of transaction.</summary>
        public CUDCertificateValidationRulesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Creates and updates end up in this one list. Null or empty input lists contribute
            // nothing.
            EntityList<CertificateValidationRules> entityList = new EntityList<CertificateValidationRules>();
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
                // Rules to delete are given only as ids in RemovedIds.
                entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // One Save call covers additions, changes and removals.
            CertificateValidationRulesGenerated.Repository.Save(entityList);

            // Output is built after Save. Example: 3 creates and 2 delete ids give CreatedEntities
            // with 3 entries and UpdatedEntities null.
            Output = new CUDCertificateValidationRulesBusinessTransactionOuput();
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CertificateValidationRules>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CertificateValidationRules>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // The credit event name is Name + "Event". The detail is CreditInfoDetail, or UniqueId
            // when that is blank.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
