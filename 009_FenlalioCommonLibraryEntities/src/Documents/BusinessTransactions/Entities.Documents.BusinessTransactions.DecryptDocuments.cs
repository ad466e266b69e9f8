using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// BusinessTransaction that decrypts documents.
    /// This BusinessTransaction is generated. It cannot be modified.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DecryptDocumentsBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DecryptDocumentsBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Documents.DecryptDocuments", applicationInfo, sessionInfo, processInfo, false)
        {
            // SetEventInfo runs here and again in every derived constructor.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public DecryptDocumentsBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
           // The caller sets the name and billable flag, unlike the constructor above, which
           // passes isBillable as false.
           SetEventInfo();
        }

        /// <summary>
        /// BusinessTransaction input information
        /// </summary>
        public DecryptDocumentsBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// BusinessTransaction output information
        /// </summary>
        public DecryptDocumentsBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit event name is Name with "Event" appended. For example,
            // "CommonLibrary.Documents.DecryptDocuments" becomes
            // "CommonLibrary.Documents.DecryptDocumentsEvent". When CreditInfoDetail is null,
            // empty or whitespace, UniqueId is sent as the detail instead, so every charge still
            // carries an identifying value.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }


    /// <summary>
    /// BusinessTransaction that decrypts documents.
    /// This is the specialized template class in which custom changes can be implemented.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DecryptDocumentsBusinessTransaction : DecryptDocumentsBusinessTransactionGenerated
    {
        /// <summary>
        /// Constructs the first time the BusinessTransaction occurs in the process, with given params.
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        public DecryptDocumentsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="parent">The parent BusinessTransaction</param>
        public DecryptDocumentsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The nested instance gets the parent's context but keeps the fixed name and is never
            // billable.
            SetEventInfo();
        }

        /// <summary>
        /// Constructs a BusinessTransaction nested within another BT.
        /// </summary>
        /// <param name="btName">The VB type name of this new BT.</param>
        /// <param name="applicationInfo">ApplicationInfo object related to this process</param>
        /// <param name="sessionInfo">SessionInfo object related to this process</param>
        /// <param name="processInfo">ProcessInfo object related to this process</param>
        /// <param name="isBillable">Determines if this BT is a billable (external) BT or an internaly (computed) BT</param>

        public DecryptDocumentsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // With this constructor, the event name used for credits follows whatever btName is
            // passed in.
            SetEventInfo();
        }


    }

    /// <summary>
    /// BusinessTransaction Input for DecryptDocuments
    /// This is the Input class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DecryptDocumentsBusinessTransactionInputGenerated
    {
        public long ProcedureRequestId { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<long> DocumentIdList { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> OwnerList { get; set; }

    }



    /// <summary>
    /// BusinessTransaction Input for DecryptDocuments
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DecryptDocumentsBusinessTransactionInput : DecryptDocumentsBusinessTransactionInputGenerated
    {
    }


    /// <summary>
    /// BusinessTransaction Output for DecryptDocuments
    /// This is the Output class. It should not be modified,
    /// since it is a generated file.
    /// </summary>
    public class DecryptDocumentsBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Document> EncryptedDocumentList { get; set; }

    }


    /// <summary>
    /// BusinessTransaction Output for DecryptDocuments
    /// This is a specialized template class in which custom changes can be implemented.
    /// </summary>
    public partial class DecryptDocumentsBusinessTransactionOuput : DecryptDocumentsBusinessTransactionOuputGenerated
    {
    }

}
