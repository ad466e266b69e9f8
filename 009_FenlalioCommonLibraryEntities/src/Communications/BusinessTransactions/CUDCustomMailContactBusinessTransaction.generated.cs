/*
 * Saves custom mail contacts to be created, updated or deleted in one repository call and returns
 * the created and updated ones. ExecuteInternal first merges the create and update lists into one
 * EntityList and adds the delete ids to its RemovedIds. It then calls Save once and finally builds
 * a new Output from the same input lists. CreditQueueManagement reports the run to the credit
 * helper under the transaction's name. Input has to be assigned before execution, because a null
 * Input throws on first access.
 */
using System.Transactions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class CUDCustomMailContactBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The three-argument form fixes the transaction name and marks it as not billable; the
        /// other constructor takes both as arguments.
        /// </summary>
        public CUDCustomMailContactBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.CUDCustomMailContact", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();

        }

        public CUDCustomMailContactBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public CUDCustomMailContactBusinessTransactionInput Input { get; set; }

        public CUDCustomMailContactBusinessTransactionOuput Output { get; set; }


        protected override void ExecuteInternal()
        {
            // The repository sees creates and updates together in one list. For example, 1 new and
            // 4 edited contacts give 5 entities, and 2 delete ids go only into RemovedIds.
            var tempMixedList = new EntityList<CustomMailContact>();

            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                tempMixedList.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                tempMixedList.AddRange(Input.EntitiesToUpdate);
            }

            if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
            {
                // Removal is by id alone, and the deleted ids are not reported back in Output.
                tempMixedList.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            CustomMailContactGenerated.Repository.Save(tempMixedList);

            Output = new CUDCustomMailContactBusinessTransactionOuput();

            // Output is rebuilt on every run. Each of its lists is created only when the matching
            // input list has at least one item, and otherwise stays null.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<CustomMailContact>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }

            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<CustomMailContact>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        protected override void CreditQueueManagement()
        {
            // Credits an event named after the transaction plus "Event", with UniqueId as text as
            // the detail whenever CreditInfoDetail is null or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }

    }


    public class CUDCustomMailContactBusinessTransactionInputGenerated
    {

        public CustomList<CustomMailContact> EntitiesToCreate { get; set; }

        public CustomList<CustomMailContact> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }

    }


    public class CUDCustomMailContactBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {

        public CustomList<CustomMailContact> CreatedEntities { get; set; }

        public CustomList<CustomMailContact> UpdatedEntities { get; set; }

    }
}
