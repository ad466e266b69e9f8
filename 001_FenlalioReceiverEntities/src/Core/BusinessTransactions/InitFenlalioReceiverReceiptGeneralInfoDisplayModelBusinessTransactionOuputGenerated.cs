/*
 * Carries the data the general-info display shows for one receipt: the receipt itself, its
 * attached documents, and plain strings about a time stamp, the document, the signature and the
 * signing certificate. Nothing here computes these values, and each stays null until assigned. The
 * whole object is returned as the transaction's Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.Receiver.Entities.Documents;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    [JSONRequestResponse]
    public class InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {   
        public string PreviousPageModelKey { get; set; }

        public ReceiverReceipt FenlalioReceiverReceipt { get; set; }

        public string Authority { get; set; }
        
        public string HashData { get; set; }
        
        public string TimeStampResponseField { get; set; }

        public string DocumentInformationDescription { get; set; }

        public string DocumentInformationName { get; set; }

        public string DocumentInformationHash { get; set; }

        public string SignatureInformationType { get; set; }

        public string SignatureInformationDate { get; set; }

        public string SignatureInformationDocumentHash { get; set; }

        public string SignatureInformationValIdation { get; set; }

        public string SignatureInformationDetail { get; set; }

        public string CertificateInformationSerialNumber { get; set; }
        
        public string CertificateInformationIssuedTo { get; set; }

        public string CertificateInformationIssuer { get; set; }

        public string CertificateInformationValIdFrom { get; set; }

        public string CertificateInformationValIdUntil { get; set; }

        public string CertificateInformationState { get; set; }

        /// <summary>
        /// CertificateInformationValidFrom and CertificateInformationValIdFrom are separate
        /// properties. The same holds for the ValidUntil and ValIdUntil pair and the two
        /// SignatureInformation validation properties, so writing one does not set the other.
        /// </summary>
        public string CertificateInformationValidFrom { get; set; }

        public string CertificateInformationValidUntil { get; set; }

        public string SignatureInformationValidation { get; set; }

        public string SignatureData { get; set; }

        /// <summary>
        /// The only binary field here; every other piece of signature or certificate information is
        /// held as a string.
        /// </summary>
        public byte[] CertificateData { get; set; }

        public CustomList<FenlalioReceiverDocument> Documents { get; set; }

    }
}
