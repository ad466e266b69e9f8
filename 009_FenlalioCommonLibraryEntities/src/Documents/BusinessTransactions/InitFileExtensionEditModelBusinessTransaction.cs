/*
 * Business transaction that loads one FileExtension by id for an edit screen. The abstract
 * generated class sets the transaction name, exposes typed Input and Output, and sends credit
 * events. The concrete class implements ExecuteInternal. Input must be assigned before execution,
 * and each run creates a new Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;


using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;



namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    #region Generated


    /// <summary>
    /// Generated base with the typed Input and Output and the credit reporting. Execution logic
    /// lives in the subclass below.
    /// </summary>
    public abstract class InitFileExtensionEditModelBusinessTransactionGenerated : BusinessTransaction
    {




		/// <summary>
		/// Fixed name "CommonLibrary.Documents.InitFileExtensionEditModel", with false passed as
		/// the billable flag.
		/// </summary>
		public InitFileExtensionEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitFileExtensionEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
        public InitFileExtensionEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
	
        #region Properties

        public InitFileExtensionEditModelBusinessTransactionInput Input { get; set; }
        public InitFileExtensionEditModelBusinessTransactionOuput Output { get; set; }
        #endregion




        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event". An empty or whitespace
            // CreditInfoDetail is replaced by UniqueId as the detail.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ?  this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    #endregion

    /// <summary>
    /// Concrete transaction; each constructor repeats SetEventInfo after the base constructor's
    /// call.
    /// </summary>
    public class InitFileExtensionEditModelBusinessTransaction : InitFileExtensionEditModelBusinessTransactionGenerated
    {
        public InitFileExtensionEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Inherits the context of a parent transaction; the parent must not be null.
        /// </summary>
        public InitFileExtensionEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFileExtensionEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }




        /// <summary>
        /// A null Input throws here, since Input.Id is read without a check.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //----------------CUSTOM CODE START-------------
			
			Output = new InitFileExtensionEditModelBusinessTransactionOuput();
			
			// An id of null or 0 leaves FileExtensionToEdit null, which a caller can treat as
			// creating a new record.
			if(Input.Id != null && Input.Id != 0)
			{
				// The cast to long is valid because null was excluded above.
				Output.FileExtensionToEdit = FileExtension.Repository.GetById((long)Input.Id);
			}
            //-----------------CUSTOM CODE END-------------
        }
    }
}
