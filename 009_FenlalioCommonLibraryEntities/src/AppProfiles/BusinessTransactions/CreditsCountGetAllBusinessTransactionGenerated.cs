using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    /// <summary>
    /// Gets a list of Credits Countss
    /// </summary>
    public abstract partial class CreditsCountGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.AppProfiles.CreditsCountGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            // Registers under "CommonLibrary.AppProfiles.CreditsCountGetAll" with isBillable
            // false. Even so, this class overrides CreditQueueManagement, so the read is still
            // reported as a credit event.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditsCountGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
             // A custom name also changes the credit event name, because that name is built from
             // Name.
             SetEventInfo();
        }

        /// <summary>
        /// Input
        /// </summary>
        public CreditsCountGetAllBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public CreditsCountGetAllBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the transaction
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the query, so it exists even if the query throws.
            Output = new CreditsCountGetAllBusinessTransactionOuput();
            // Returns every credit count in one call, with no filter. Input must be set, even
            // though its only field is the nullable audit flag.
            Output.QueryResult = CreditsCountGenerated.Repository.GetAll(Input.GetAuditFields);
            
        }
        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement() {
            // Reports this read as a credit event under Name plus "Event". With the default
            // constructor the event is "CommonLibrary.AppProfiles.CreditsCountGetAllEvent". If
            // CreditInfoDetail is null, empty or whitespace, the transaction's UniqueId is sent as
            // the detail instead, so every event carries a non-blank detail.
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(), 
                GetCompanyCode(), 
                GetUserCode(), Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    

    //PROTECTED REGION ID(CreditsCountGetAllBusinessTransaction) ENABLED START
    /// <summary>
    /// Gets a list of Credits Countss
    /// </summary>
    public partial class CreditsCountGetAllBusinessTransaction : CreditsCountGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs after the generated constructor, which has already called SetEventInfo.
            SetEventInfo();
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public CreditsCountGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Reuses the parent's context, so the credit event is charged to the same company and
            // user codes as the caller.
            SetEventInfo();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CreditsCountGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // The name passed here also becomes the prefix of the credit event name.
            SetEventInfo();
        }
    }
    //PROTECTED REGION END


    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public class CreditsCountGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// GetAuditFields
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    /// <summary>
    /// Input class for the transaction
    /// </summary>
    public partial class CreditsCountGetAllBusinessTransactionInput : CreditsCountGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public class CreditsCountGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Query result
        /// </summary>
        public CustomList<CreditsCount> QueryResult { get; set; }
    }

    /// <summary>
    /// Output for the transaction
    /// </summary>
    public partial class CreditsCountGetAllBusinessTransactionOuput : CreditsCountGetAllBusinessTransactionOuputGenerated
    {
    }
}
