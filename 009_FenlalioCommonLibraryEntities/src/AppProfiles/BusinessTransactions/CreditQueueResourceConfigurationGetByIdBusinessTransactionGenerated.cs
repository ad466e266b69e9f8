using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Get the data of entity CreditQueueResourceConfiguration by the identifier [Id]
    /// </summary>
    public abstract partial class CreditQueueResourceConfigurationGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditQueueResourceConfigurationGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under "CommonLibrary.AppProfiles.CreditQueueResourceConfigurationGetById"
            // with isBillable false.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // The custom name and billing flag reach the base class before SetEventInfo runs.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the lookup, so it exists even if the lookup throws.
            Output = new CreditQueueResourceConfigurationGetByIdBusinessTransactionOuput();
            // Id is a non-nullable long, so an unset Input.Id is sent as 0. The repository decides
            // what a missing id returns.
            Output.QueryResult = CreditQueueResourceConfigurationGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
            
        }
    }

    

    //PROTECTED REGION ID(CreditQueueResourceConfigurationGetByIdBusinessTransaction) ENABLED START
    /// <summary>
    /// Get the data of entity CreditQueueResourceConfiguration by the identifier [Id]
    /// </summary>
    public partial class CreditQueueResourceConfigurationGetByIdBusinessTransaction : CreditQueueResourceConfigurationGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Uses the parent's application, session and process context.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditQueueResourceConfigurationGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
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
    public class CreditQueueResourceConfigurationGetByIdBusinessTransactionInputGenerated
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
    public partial class CreditQueueResourceConfigurationGetByIdBusinessTransactionInput : CreditQueueResourceConfigurationGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditQueueResourceConfigurationGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CreditQueueResourceConfiguration QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditQueueResourceConfigurationGetByIdBusinessTransactionOuput : CreditQueueResourceConfigurationGetByIdBusinessTransactionOuputGenerated
    {
    }
}
