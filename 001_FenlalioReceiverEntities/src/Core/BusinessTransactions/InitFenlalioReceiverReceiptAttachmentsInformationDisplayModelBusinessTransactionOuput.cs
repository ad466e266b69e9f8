/*
 * Flat output model for the receipt attachment display. It holds the receipt itself, the document,
 * signature and certificate details as strings, the raw certificate bytes and a block of external
 * parameters. The Init transaction creates it empty and leaves every property null.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        public String PreviousPageModelKey { get; set; }
        
        public ReceiverReceipt FenlalioReceiverReceipt { get; set; }
        
        public String DocumentInformationDescription { get; set; }
        
        public String DocumentInformationName { get; set; }
        
        public String DocumentInformationHash { get; set; }
        
        public String SignatureInformationType { get; set; }
        
        /// <summary>
        /// Signature and certificate dates are held as strings, so this class does no date parsing
        /// or validation.
        /// </summary>
        public String SignatureInformationDate { get; set; }
        
        public String SignatureInformationDocumentHash { get; set; }
        
        public String SignatureInformationValidation { get; set; }
        
        public String SignatureInformationDetail { get; set; }
        
        public String CertificateInformationSerialNumber { get; set; }
        
        public String CertificateInformationIssuedTo { get; set; }
        
        public String CertificateInformationIssuer { get; set; }
        
        public String CertificateInformationValidFrom { get; set; }
        
        public String CertificateInformationValidUntil { get; set; }
        
        /// <summary>
        /// The certificate state is a plain string; this class defines no fixed set of values for
        /// it.
        /// </summary>
        public String CertificateInformationState { get; set; }
        
        public String SignatureData { get; set; }
        
        /// <summary>
        /// The only binary member. The certificate travels as raw bytes, while the signature data
        /// is a string.
        /// </summary>
        public Byte[] CertificateData { get; set; }

        //External Parameters
        public CustomList<Fenlalio.Receiver.Entities.Documents.FenlalioReceiverDocument> Documents { get; set; }
        /// <summary>
        /// Authority, hash data and time-stamp response are plain strings with no format enforced
        /// here.
        /// </summary>
        public String Authority { get; set; }
        public String HashData { get; set; }
        public String TimeStampResponseField { get; set; }

    }

    public class InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuput : InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuputGenerated {}
}
