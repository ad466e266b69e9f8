/*
 * Validates a submitted receiver envelope and submits it only when the proposal-info and document
 * checks find nothing. Messages from every check collect in Output.Errors, and after a submit the
 * receipt, its hash and time-stamp fields and the provider setting are copied into the same
 * output. Input.Entity must be set before execution.
 */
#region using

using System.Configuration;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities.Helpers;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    /// <inheritdoc />
    public class SubmitFenlalioEnvelopeBusinessTransaction : SubmitFenlalioEnvelopeBusinessTransactionGenerated
    {
        #region constructors
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="applicationInfo">application info</param>
        /// <param name="sessionInfo">session info</param>
        /// <param name="processInfo">process info</param>
        public SubmitFenlalioEnvelopeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the base constructor has set the default name and context.
            this.SetEventInfo();
        }
        /// <summary>
        /// Public constructor for this class
        /// </summary>
        /// <param name="parent">parent business transaction</param>
        public SubmitFenlalioEnvelopeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes only the parent's context objects, not its name.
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
        public SubmitFenlalioEnvelopeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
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

            // Errors is created before any check runs, so it is an empty list, never null, when
            // every validation passes.
            this.Output = new SubmitFenlalioEnvelopeBusinessTransactionOuput();
            this.Output.Errors = new CommonLibrary.Collections.CustomList<string>();

            // Proposal info and documents are both checked on every run, so one call reports
            // problems from both; e.g. 2 proposal errors and 1 document error give Errors.Count 3
            // and skip the submit.
            List<string> errors = EntitiesHelper.ValidateFenlalioReceiverProposalInfo(this.Input.Entity);
            foreach (string error in errors)
            {
                this.Output.Errors.Add(error);
            }
           errors = EntitiesHelper.ValidateFenlalioReceiverDocuments(this.Input.Entity);
            foreach (string error in errors)
            {
                this.Output.Errors.Add(error);
            }
            // Submission is gated on the first two checks alone.
            if (this.Output.Errors.Count == 0)
            {
                // Role errors are added to Errors but do not stop the submit call below, so the
                // output can hold both role errors and a receipt.
                errors = EntitiesHelper.ValidateFenlalioReceiverRoles(this.Input.Entity);
                foreach (string error in errors)
                {
                    this.Output.Errors.Add(error);
                }
                this.Output.FenlalioReceiverReceipt = EntitiesHelper.SubmitProcedure(this.Input.Entity);
                // ConfigurationManager.AppSettings returns null when the Provider key is absent,
                // leaving Authority null.
                this.Output.Authority = ConfigurationManager.AppSettings["Provider"];
                // Hash and time-stamp values are copied out so callers need not open the receipt;
                // this line dereferences the receipt, so it throws if SubmitProcedure returned
                // null.
                this.Output.HashData = this.Output.FenlalioReceiverReceipt.HashData;
                this.Output.TimeStampResponseField = this.Output.FenlalioReceiverReceipt.TimeStampResponseField;
            }
        }  //ExecuteInternal
        #endregion //methods
    }  //SubmitFenlalioEnvelopeBusinessTransaction
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
