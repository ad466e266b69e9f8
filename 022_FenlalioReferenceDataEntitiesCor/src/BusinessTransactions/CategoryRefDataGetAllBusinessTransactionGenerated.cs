/*
 * Base for the category GetAll transaction, and the class that holds its logic. ExecuteInternal
 * creates a new output and fills QueryResult from the repository's GetAll, passing
 * Input.GetAuditFields through. No transaction scope is opened here.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class CategoryRefDataGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        public CategoryRefDataGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.CategoryRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public CategoryRefDataGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    
        public CategoryRefDataGetAllBusinessTransactionInput Input { get; set; }
        public CategoryRefDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output on each run means results from an earlier execution are never carried
            // over. Input must be set beforehand, or reading GetAuditFields throws.
            Output = new CategoryRefDataGetAllBusinessTransactionOuput();
            Output.QueryResult = CategoryRefDataGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() 
        {
            // Reports the credit event named Name plus "Event". The detail is CreditInfoDetail or,
            // when that is blank, UniqueId.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
