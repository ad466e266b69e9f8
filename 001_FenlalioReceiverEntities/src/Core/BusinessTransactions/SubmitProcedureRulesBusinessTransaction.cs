#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Helpers;
using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SubmitProcedureRulesBusinessTransaction : SubmitProcedureRulesBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SubmitProcedureRulesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SubmitProcedureRulesBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Business transaction class constructor
        /// </summary>
        /// <param name="btName">btName</param>
        /// <param name="applicationInfo">applicationInfo</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <param name="processInfo">processInfo</param>
        /// <param name="isBillable">isBillable</param>
        public SubmitProcedureRulesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region methods
        /// <summary>
        /// Method used to implement the business transaction functionality
        /// </summary>
        protected override void ExecuteInternal()
        {

            // Output exists before the save, so a failed save still leaves Success at its default
            // of false.
            this.Output = new SubmitProcedureRulesBusinessTransactionOuput();
            // The rules object is saved as it was received, with no check for null or for a
            // missing country, roles or invitations. Input must not be null.
            FileFactory.SaveProcedureConfiguration(this.Input.ProcedureRules);
            // Reached only when the save did not throw.
            this.Output.Success = true;


        }  //ExecuteInternal
        #endregion //methods
    }  //SubmitProcedureRulesBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
