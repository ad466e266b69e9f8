/*
 * Runs the get-by-id query for one communication address field: ExecuteInternal replaces Output
 * with a new object and sets its QueryResult from the repository's GetById, and
 * CreditQueueManagement reports the run to the credit helper. Input must be set before execution,
 * since it is read without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract partial class CommunicationAddressFieldGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Uses a fixed transaction name and passes false as the billable flag.
        /// </summary>
        public CommunicationAddressFieldGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.CommunicationAddressFieldGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public CommunicationAddressFieldGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Input and Output
        public CommunicationAddressFieldGetByIdBusinessTransactionInput Input { get; set; }
        public CommunicationAddressFieldGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion

        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            Output = new CommunicationAddressFieldGetByIdBusinessTransactionOuput();
            // Id is a non-nullable long, so an input whose Id was never set asks for id 0.
            Output.QueryResult = CommunicationAddressFieldGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);      			
        }
        #endregion

        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; the detail falls back to UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), (Name + "Event"), Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion      
    }
}
