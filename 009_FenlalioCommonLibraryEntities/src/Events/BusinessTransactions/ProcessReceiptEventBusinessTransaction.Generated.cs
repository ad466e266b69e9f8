using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common ;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// ProcessReceiptEventBusinessTransactionInput class. This class is part of ProcessReceiptEventBusinessTransaction Business Transaction definition.
    /// It is used to pass required information for this Business Transaction. Also be used for passing onformation from one BT to another.
    /// </summary>
    public class ProcessReceiptEventBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or Sets TSAEvent from Input
        /// </summary>
        public string TSAEvent { get; set; }
        /// <summary>
        /// Gets or Sets Portal from Input
        /// </summary>
        public string Portal { get; set; }
        /// <summary>
        /// Gets or Sets Market from Input
        /// </summary>
        public string Market { get; set; }
        /// <summary>
        /// Gets or Sets CompanyCode from Input
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// Gets or Sets ProviderName from Input
        /// </summary>
        public string ProviderName { get; set; }
        /// <summary>
        /// Gets or Sets CompanyLegalNameThatExecute from Input
        /// </summary>
        public string CompanyLegalNameThatExecute { get; set; }
        /// <summary>
        /// Gets or Sets CompanyThatExecuteVAT from Input
        /// </summary>
        public string CompanyThatExecuteVAT { get; set; }
        /// <summary>
        /// Gets or Sets DestinationCompanyCode from Input
        /// </summary>
        public string DestinationCompanyCode { get; set; }
        /// <summary>
        /// Gets or Sets DestinationCompanyVAT from Input
        /// </summary>
        public string DestinationCompanyVAT { get; set; }
        /// <summary>
        /// Gets or Sets BuyerPPI from Input
        /// </summary>
        public string BuyerPPI { get; set; }
        /// <summary>
        /// Gets or Sets SupplierPPI from Input
        /// </summary>
        public string SupplierPPI { get; set; }
        /// <summary>
        /// Gets or Sets MessageSide from Input
        /// </summary>
        public MessageOriginSideEnum? MessageSide { get; set; }
        /// <summary>
        /// Gets or Sets ProcedureUniqueIdentifier from Input
        /// </summary>
        public string ProcedureUniqueIdentifier { get; set; }
        /// <summary>
        /// Gets or Sets ProcedureReference from Input
        /// </summary>
        public string ProcedureReference { get; set; }
        /// <summary>
        /// Gets or Sets DocumentReference from Input
        /// </summary>
        public string DocumentReference { get; set; }
        /// <summary>
        /// Gets or Sets DocumentDescription from Input
        /// </summary>
        public string DocumentDescription { get; set; }
        /// <summary>
        /// Gets or Sets DocumentType from Input
        /// </summary>
        public DocumentTypeEnum DocumentType { get; set; }
        /// <summary>
        /// Gets or Sets MessageType from Input
        /// </summary>
        public MessageTypeEnum? MessageType { get; set; }
        /// <summary>
        /// Gets or Sets BuyerEntity from Input
        /// </summary>
        public string BuyerEntity { get; set; }
        /// <summary>
        /// Gets or Sets BuyerCompanyThatExecute from Input
        /// </summary>
        public string BuyerCompanyThatExecute { get; set; }
        /// <summary>
        /// Gets or Sets BuyerCompanyThatExecuteVAT from Input
        /// </summary>
        public string BuyerCompanyThatExecuteVAT { get; set; }
        /// <summary>
        /// Gets or Sets Scope from Input
        /// </summary>
        public ScopeEnum? Scope { get; set; }
        /// <summary>
        /// Gets or Sets UserNameThatExecute from Input
        /// </summary>
        public string UserNameThatExecute { get; set; }
        /// <summary>
        /// Gets or Sets IsSigned from Input
        /// </summary>
        public IsSignedEnum IsSigned { get; set; }
        /// <summary>
        /// Gets or Sets Hidden from Input
        /// </summary>
        public bool Hidden { get; set; }
        /// <summary>
        /// Gets or Sets ReceiptEvent from Input
        /// </summary>
        public ReceiptEventEnum? ReceiptEvent { get; set; }
        /// <summary>
        /// Gets or Sets Hash from Input
        /// </summary>
        public string Hash { get; set; }
        /// <summary>
        /// Gets or Sets Attachements from Input
        /// </summary>
        public CustomList<FenlalioReceiptAttachment> Attachements { get; set; }
        /// <summary>
        /// Gets or Sets Documents from Input
        /// </summary>
        public CustomList<Document> Documents { get; set; }
        /// <summary>
        /// Gets or Sets Recipients from Input
        /// </summary>
        public CustomList<FenlalioReceiptRecipient> Recipients { get; set; }
        /// <summary>
        /// Gets or Sets PersistReceipt from Input
        /// </summary>
        public bool PersistReceipt { get; set; }
        /// <summary>
        /// Gets or Sets CatalogName from Input
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// Gets or Sets EnvelopeLabel from Input
        /// </summary>
        public string EnvelopeLabel { get; set; }
    }
}
