/*
 * Records the end of an application as a business transaction. Every constructor hands its context
 * to the generated base and then calls SetEventInfo. ExecuteInternal creates an empty output and
 * uses the input's ApplicationName as the event description, so Input must be assigned before
 * execution.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// Summary description for ApplicationEndBusinessTransaction.
    /// </summary>
    public class ApplicationEndBusinessTransaction : ApplicationEndBusinessTransactionGenerated
    {        
        #region ApplicationEndBusinessTransaction Constructors
        public ApplicationEndBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        
        /// <summary>
        /// Copies the application, session and process info from parent; a null parent throws
        /// NullReferenceException before the base constructor runs.
        /// </summary>
        public ApplicationEndBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Unlike the first constructor, the caller chooses the transaction name and whether it is
        /// billable.
        /// </summary>
        public ApplicationEndBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        #endregion
        
        /// <summary>
        /// This is the Execute Method to be overriden in 
        /// concrete Business Transactions       
        /// </summary>
        override protected void ExecuteInternal()
        {
            Output = new ApplicationEndBusinessTransactionOuput();
            // Throws NullReferenceException if Input was never assigned.
            SetEventDescription( Input.ApplicationName );
        }
    }
    
    #region Constructor Parameters
    /// <summary>
    /// Carries only ApplicationName, which ExecuteInternal reads as the event description.
    /// </summary>
    public class ApplicationEndBusinessTransactionInputGenerated
    {
        #region Properties
		public string ApplicationName { get; set; }
        #endregion
    }

    public class ApplicationEndBusinessTransactionInput : ApplicationEndBusinessTransactionInputGenerated
    {
    }

    public class ApplicationEndBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
    } 
    
    /// <summary>
    /// Adds no members to BusinessTransactionOutput.
    /// </summary>
    public class ApplicationEndBusinessTransactionOuput : ApplicationEndBusinessTransactionOuputGenerated
    {
    } // ApplicationEndBusinessTransactionOuput
    #endregion
} // ApplicationEndBusinessTransaction
