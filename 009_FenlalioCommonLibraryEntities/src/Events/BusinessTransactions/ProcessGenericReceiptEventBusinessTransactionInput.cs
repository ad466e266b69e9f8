/*
 * Holds the input of the generic receipt event transaction as plain settable properties, with an
 * empty subclass as the type the transaction uses. ExecuteInternal copies most of these values
 * onto the new receipt.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
#region Input Classes
/// <summary>
/// File of generated code
/// </summary>
public class ProcessGenericReceiptEventBusinessTransactionInputGenerated
    {
        #region Properties

        public string EventName { get; set; }
        public string EventDescription { get; set; }
        /// <summary>
        /// Sent to the timestamp call as the requested provider. The receipt stores the provider
        /// name the call hands back.
        /// </summary>
        public string ProviderName { get; set; }
        public string CatalogName { get; set; }
        /// <summary>
        /// Sent to the timestamp service and stored as the receipt's HashData.
        /// </summary>
        public string Hash { get; set; }
        /// <summary>
        /// Ignored when Documents is non-null, since the document count replaces it. Null becomes
        /// 0.
        /// </summary>
        public long? NumberOfAttachements { get; set; }
        public string ProcedureUniqueIdentifier { get; set; }
        public string ProcedureReference { get; set; }
        public string CompanyCode { get; set; }
        public string BuyerCompany { get; set; }
        public string BuyerCompanyThatExecute { get; set; }
        public string BuyerCompanyThatExecuteVAT { get; set; }
        public string CompanyLegalNameThatExecute { get; set; }
        public string CompanyThatExecuteVAT { get; set; }
        public string BuyerCountry { get; set; }
        public string DocumentReference { get; set; }
        public string DocumentDescription { get; set; }
        public ReceiptEventEnum? ReceiptEvent { get; set; }
        public ScopeEnum? Scope { get; set; }
        /// <summary>
        /// When null, the timestamp request and ProcessInfo both receive an empty document type.
        /// </summary>
        public DocumentTypeEnum? DocumentType { get; set; }
        public string UserNameThatExecute { get; set; }
        public IsSignedEnum IsSigned { get; set; }
        public bool Hidden { get; set; }
        /// <summary>
        /// Copied only when non-empty. Each Document-type attachment must match a document's FileId
        /// once the receipt is saved.
        /// </summary>
        public CustomList<FenlalioReceiptAttachment> Attachements { get; set; }
        public CustomList<Entities.Documents.Document> Documents{ get; set; }
        /// <summary>
        /// When false, the receipt is neither saved nor linked to its attachments.
        /// </summary>
        public bool PersistReceipt { get; set; }
        #endregion
    }

    /// <summary>
    /// File of normal code structure
    /// </summary>
    public class ProcessGenericReceiptEventBusinessTransactionInput : ProcessGenericReceiptEventBusinessTransactionInputGenerated
    {
    }

#endregion

}
