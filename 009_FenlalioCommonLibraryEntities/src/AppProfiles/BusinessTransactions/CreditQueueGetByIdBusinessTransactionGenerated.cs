using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Get the data of entity CreditQueue by the identifier [Id]
    /// </summary>
    public abstract partial class CreditQueueGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditQueueGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under "CommonLibrary.AppProfiles.CreditQueueGetById" with isBillable
            // false. This class reads no credit-queue charge of its own.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // The custom name and billing flag reach the base class unchanged. SetEventInfo runs
             // after the base constructor has set them.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditQueueGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditQueueGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the query runs. If the repository call throws, Output
            // already exists but QueryResult is still unset.
            Output = new CreditQueueGetByIdBusinessTransactionOuput();
            // Input must be assigned before execution, or this line throws. GetAuditFields is
            // nullable and is passed through as it is, so the repository decides what null means.
            Output.QueryResult = CreditQueueGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
            
        }
    }

    

    //PROTECTED REGION ID(CreditQueueGetByIdBusinessTransaction) ENABLED START
    /// <summary>
    /// Get the data of entity CreditQueue by the identifier [Id]
    /// </summary>
    public partial class CreditQueueGetByIdBusinessTransaction : CreditQueueGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's application, session and process context, so a nested read
            // shares its caller's session.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
    public class CreditQueueGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// GetAuditFields
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public partial class CreditQueueGetByIdBusinessTransactionInput : CreditQueueGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditQueueGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CreditQueue QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditQueueGetByIdBusinessTransactionOuput : CreditQueueGetByIdBusinessTransactionOuputGenerated
    {
    }
}
