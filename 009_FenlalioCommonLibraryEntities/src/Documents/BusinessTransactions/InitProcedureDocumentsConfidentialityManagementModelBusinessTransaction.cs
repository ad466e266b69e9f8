/*
 * Business transaction for the initialisation of procedure-documents confidentiality management.
 * The generated abstract class sets the transaction name, exposes typed Input and Output, and
 * sends credit events. The concrete class's ExecuteInternal only creates an empty Output. Every
 * property of the result is therefore null after execution, and Input is not read.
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
    /// Generated base with typed Input and Output and credit reporting; execution is left to the
    /// subclass.
    /// </summary>
    public abstract class InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionGenerated : BusinessTransaction
    {




		/// <summary>
		/// Fixed transaction name with false passed as the billable flag.
		/// </summary>
		public InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.InitProcedureDocumentsConfidentialityManagementModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();// Parameters are irrelevant here. They are set afterwards, because of the "this" object reference dependency
        }
	
        #region Properties

        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionInput Input { get; set; }
        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuput Output { get; set; }
        #endregion




        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event"; a null, empty or whitespace
            // CreditInfoDetail is replaced by UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ?  this.UniqueId.ToString() : CreditInfoDetail);
        }
    }

    #endregion

    /// <summary>
    /// Concrete transaction; each constructor calls SetEventInfo again after the base constructor's
    /// call.
    /// </summary>
    public class InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction : InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionGenerated
    {
        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes the context of a parent transaction; a null parent throws while the base arguments
        /// are evaluated.
        /// </summary>
        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitProcedureDocumentsConfidentialityManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }




        /// <summary>
        /// Only allocates the output, so all of its nullable properties remain null for the caller.
        /// </summary>
        protected override void ExecuteInternal()
        {
            //----------------CUSTOM CODE START-------------
			
			Output = new InitProcedureDocumentsConfidentialityManagementModelBusinessTransactionOuput();
			
            //-----------------CUSTOM CODE END-------------
        }
    }
}
