using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Get all the entities present in the repository
    /// </summary>
    public abstract partial class CreditQueueResourceConfigurationGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under "CommonLibrary.AppProfiles.CreditQueueResourceConfigurationGetAll"
            // with isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // The caller's name and billing flag reach the base class before SetEventInfo runs.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created first, so it exists even when the repository call fails.
            Output = new CreditQueueResourceConfigurationGetAllBusinessTransactionOuput();
            // Reads every resource configuration in one call, with no paging or filter. Input must
            // still be set, even though its only field is the nullable audit flag.
            Output.QueryResult = CreditQueueResourceConfigurationGenerated.Repository.GetAll(Input.GetAuditFields);
            
        }
    }

    

    //PROTECTED REGION ID(CreditQueueResourceConfigurationGetAllBusinessTransaction) ENABLED START
    /// <summary>
    /// Get all the entities present in the repository
    /// </summary>
    public partial class CreditQueueResourceConfigurationGetAllBusinessTransaction : CreditQueueResourceConfigurationGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Uses the parent's application, session and process context.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
    public class CreditQueueResourceConfigurationGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// GetAuditFields
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public partial class CreditQueueResourceConfigurationGetAllBusinessTransactionInput : CreditQueueResourceConfigurationGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditQueueResourceConfigurationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CustomList<CreditQueueResourceConfiguration> QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditQueueResourceConfigurationGetAllBusinessTransactionOuput : CreditQueueResourceConfigurationGetAllBusinessTransactionOuputGenerated
    {
    }
}
