/*
 * Runs the get-all query for communication addresses: ExecuteInternal replaces Output with a new
 * object and fills its QueryResult from the repository's GetAll, then CreditQueueManagement
 * reports the run to the credit helper. Input must be set before execution, because it is read
 * without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract partial class CommunicationAddressGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Uses a fixed transaction name and passes false as the billable flag.
        /// </summary>
        public CommunicationAddressGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.CommunicationAddressGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public CommunicationAddressGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Input and Output
        public CommunicationAddressGetAllBusinessTransactionInput Input { get; set; }
        public CommunicationAddressGetAllBusinessTransactionOuput Output { get; set; }
        #endregion

        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            Output = new CommunicationAddressGetAllBusinessTransactionOuput();
            Output.QueryResult = CommunicationAddressGenerated.Repository.GetAll(Input.GetAuditFields);      			
        }
        #endregion

        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus the suffix Event, so a name Foo gives FooEvent; the
            // detail is UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), (Name + "Event"), Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion      
    }
}
