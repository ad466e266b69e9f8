/*
 * Defines the application-start transaction together with its input and output types. Executing it
 * creates an empty output and records the input's application name as the event description. Each
 * constructor chains to the generated base, which already calls SetEventInfo, and then calls it
 * again itself.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ApplicationStartBusinessTransactionInput : ApplicationStartBusinessTransactionInputGenerated
    {
        public ApplicationStartBusinessTransactionInput()
        {
        }

    }
    
    public class ApplicationStartBusinessTransactionOuput : ApplicationStartBusinessTransactionOuputGenerated
    {
        public ApplicationStartBusinessTransactionOuput()
            : base()
        {

        }
    }
    public class ApplicationStartBusinessTransaction : ApplicationStartBusinessTransactionGenerated
    {
        public ApplicationStartBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process info from the parent so the new transaction
        /// runs in the same context; a null parent throws before any base code runs.
        /// </summary>
        public ApplicationStartBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public ApplicationStartBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
      
        /// <summary>
        /// Output is assigned before Input is read, so it exists even when a null Input makes the
        /// next line throw.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new ApplicationStartBusinessTransactionOuput();

            SetEventDescription(Input.ApplicationName);
        }
    }
}
