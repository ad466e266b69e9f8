/*
 * Business transaction that loads one FileExtension by id into an output model for a display
 * screen. The abstract generated class fixes the transaction name, holds the typed Input and
 * Output, and reports credit usage. The concrete class supplies ExecuteInternal. Callers must set
 * Input before execution, because ExecuteInternal reads Input.Id without a null check. Output is
 * replaced by a new object on each run.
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
    /// Generated base class holding the typed Input and Output and the credit reporting. The
    /// concrete subclass must supply ExecuteInternal.
    /// </summary>
    public abstract class InitFileExtensionDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {




		/// <summary>
		/// Uses the fixed transaction name and passes false as the billable flag. The second
		/// constructor lets a subclass choose both.
		/// </summary>
		public InitFileExtensionDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitFileExtensionDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
        public InitFileExtensionDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
	
        #region Properties

        public InitFileExtensionDisplayModelBusinessTransactionInput Input { get; set; }
        public InitFileExtensionDisplayModelBusinessTransactionOuput Output { get; set; }
        #endregion




        protected override void CreditQueueManagement()
        {
            // Raises a credit event named after the transaction plus "Event". The detail falls
            // back to the transaction's UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ?  this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    #endregion

    /// <summary>
    /// Concrete transaction; every constructor calls SetEventInfo again after the base constructor
    /// has already called it.
    /// </summary>
    public class InitFileExtensionDisplayModelBusinessTransaction : InitFileExtensionDisplayModelBusinessTransactionGenerated
    {
        public InitFileExtensionDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the application, session and process context of an already running transaction; a
        /// null parent throws before the base constructor runs.
        /// </summary>
        public InitFileExtensionDisplayModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFileExtensionDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }




        /// <summary>
        /// Builds a fresh output and fetches the extension only for a usable id.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //----------------CUSTOM CODE START-------------
            Output = new InitFileExtensionDisplayModelBusinessTransactionOuput();
            // Both null and 0 mean "no record". For example, Id = 0 skips the lookup and
            // FileExtensionToDisplay stays null. Id = 42 loads record 42.
            if(Input.Id != null && Input.Id != 0)
            {
                // The cast is valid because the check above excludes null.
                Output.FileExtensionToDisplay = FileExtension.Repository.GetById((long)Input.Id);
            }
            //-----------------CUSTOM CODE END-------------
        }
    }
}
