/*
 * Defines the name, the Input and Output properties and the credit reporting for creating a
 * temporary document. Its constructors set the transaction name and call SetEventInfo.
 * CreditQueueManagement forwards the company code, user code, event name and a detail string to
 * EventCreditManagementHelper.CreditEventAction. The document creation itself runs in the derived
 * ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using System;
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class CreateTempDocumentBusinessTransactionGenerated : BusinessTransaction
    {
        
        /// <summary>
        /// The three-argument constructor uses this as the name and passes isBillable as false.
        /// </summary>
        public const string BusinessTransactionName = "CommonLibrary.Documents.CreateTempDocument";

#region Constructors
        
        public CreateTempDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
                : base(BusinessTransactionName, applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        
        public CreateTempDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
                : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
#endregion

#region Properties

        #region Input

        /// <summary>
        /// Gets or sets the Input object.
        /// </summary>
        public CreateTempDocumentBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        /// <summary>
        /// Gets or sets the Output object.
        /// </summary>
        public CreateTempDocumentBusinessTransactionOuput Output { get; set; }

        #endregion
#endregion

        protected override void CreditQueueManagement()
        {
            // The event is Name plus "Event", and the detail falls back to UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }          
    
    }
}
