/*
 * Generated base for the save-and-serialize message transaction. It fixes the transaction name and
 * a non-billable flag, calls SetEventInfo on construction, and exposes typed Input and Output. It
 * reports credit usage through EventCreditManagementHelper, keyed by Name plus "Event", with
 * CreditInfoDetail as the detail, or UniqueId when that string is blank.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
	public abstract class SaveAndSerializeMessageBusinessTransactionGenerated : BusinessTransaction
    {
		public SaveAndSerializeMessageBusinessTransactionGenerated (ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Messages.SaveAndSerializeMessage", applicationInfo, sessionInfo, processInfo, false)
		{
		  	SetEventInfo();
		}
		
		public SaveAndSerializeMessageBusinessTransactionGenerated (String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}			

        #region IO Objects
	    /// <summary>
	    /// Typed request and result slots; nothing in this class reads or fills them.
	    /// </summary>
	    public SaveAndSerializeMessageBusinessTransactionInput Input {get; set;}
        public SaveAndSerializeMessageBusinessTransactionOuput Output {get; set;}
        #endregion
        
        #region Execution
        /// <summary>
        /// The detail falls back to UniqueId as text when CreditInfoDetail is null, empty or
        /// whitespace.
        /// </summary>
        protected override void CreditQueueManagement() 
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail); 
        }
        #endregion
    }
}
