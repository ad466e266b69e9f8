using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Get the data of entity CreditsCount by the identifier [Id]
    /// </summary>
    public abstract partial class CreditsCountGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditsCountGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under "CommonLibrary.AppProfiles.CreditsCountGetById" with isBillable
            // false. Credit charging still happens through the CreditQueueManagement override.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditsCountGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // A custom name also changes the credit event name, which is built from Name.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditsCountGetByIdBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditsCountGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the lookup, so it exists even if the lookup throws.
            Output = new CreditsCountGetByIdBusinessTransactionOuput();
            // An unset Id reaches the repository as 0, because the field is a non-nullable long.
            Output.QueryResult = CreditsCountGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
            
        }
        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement() {
            // Sends a credit event named Name plus "Event", for example
            // "CommonLibrary.AppProfiles.CreditsCountGetByIdEvent". A blank CreditInfoDetail falls
            // back to the UniqueId string.
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(), 
                GetCompanyCode(), 
                GetUserCode(), Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    

    //PROTECTED REGION ID(CreditsCountGetByIdBusinessTransaction) ENABLED START
    /// <summary>
    /// Get the data of entity CreditsCount by the identifier [Id]
    /// </summary>
    public partial class CreditsCountGetByIdBusinessTransaction : CreditsCountGetByIdBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's context, so the charge goes to the caller's company and user
            // codes.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditsCountGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name given here becomes the prefix of the credit event name.
            SetEventInfo();
        }
    }
    //PROTECTED REGION END


    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public class CreditsCountGetByIdBusinessTransactionInputGenerated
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
    public partial class CreditsCountGetByIdBusinessTransactionInput : CreditsCountGetByIdBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditsCountGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CreditsCount QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditsCountGetByIdBusinessTransactionOuput : CreditsCountGetByIdBusinessTransactionOuputGenerated
    {
    }
}
