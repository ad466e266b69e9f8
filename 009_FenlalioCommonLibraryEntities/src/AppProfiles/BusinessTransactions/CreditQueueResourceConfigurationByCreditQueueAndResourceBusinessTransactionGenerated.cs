using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Gets a list of Credit Queue Resource Configuration by Credit Queue and Resource
    /// </summary>
    public abstract partial class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResource", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under
            // "CommonLibrary.AppProfiles.CreditQueueResourceConfigurationByCreditQueueAndResource"
            // with isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // The custom name and billing flag are handed to the base class before SetEventInfo
             // runs.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the query. If the query throws, Output exists but
            // QueryResult is empty.
            Output = new CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuput();
            // Only ResourceName and GetAuditFields reach the repository, because the input class
            // carries no credit queue field. A null or empty ResourceName is passed on as it is,
            // and the repository decides how to handle it. The result is a list, so several
            // configurations can match one resource name.
            Output.QueryResult = CreditQueueResourceConfigurationGenerated.Repository.CreditQueueResourceConfigurationByCreditQueueAndResource(Input.ResourceName, Input.GetAuditFields);
            
        }
    }

    

    //PROTECTED REGION ID(CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction) ENABLED START
    /// <summary>
    /// Gets a list of Credit Queue Resource Configuration by Credit Queue and Resource
    /// </summary>
    public partial class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction : CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes the application, session and process context from the parent transaction.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Passes the caller's name and billing flag through unchanged.
            SetEventInfo();
        }
    }
    //PROTECTED REGION END


    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInputGenerated
    {
        /// <summary>
        /// ResourceName
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// GetAuditFields
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public partial class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInput : CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CustomList<CreditQueueResourceConfiguration> QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuput : CreditQueueResourceConfigurationByCreditQueueAndResourceBusinessTransactionOuputGenerated
    {
    }
}
