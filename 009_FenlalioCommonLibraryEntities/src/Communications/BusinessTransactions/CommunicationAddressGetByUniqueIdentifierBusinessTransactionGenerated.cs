/*
 * Looks up one communication address by its string unique identifier: ExecuteInternal replaces
 * Output with a new object and sets its QueryResult from the repository's GetByUniqueIdentifier,
 * and CreditQueueManagement reports the run to the credit helper. Input must be set before
 * execution, since it is read without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract partial class CommunicationAddressGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Uses a fixed transaction name and passes false as the billable flag.
        /// </summary>
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Communications.CommunicationAddressGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        #region Input and Output
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }
        #endregion

        #region ExecuteInternal
        protected override void ExecuteInternal()
        {
            Output = new CommunicationAddressGetByUniqueIdentifierBusinessTransactionOuput();
            // The identifier is not checked here, so a null or blank string reaches the repository
            // unchanged, along with the nullable audit flag.
            Output.QueryResult = CommunicationAddressGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);      			
        }
        #endregion

        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event, so a name Foo gives FooEvent; the detail falls
            // back to UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), (Name + "Event"), Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion      
    }
}
