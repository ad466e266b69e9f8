/*
 * Converts between the Signaturedetail service messages and the business-transaction objects of
 * InitSignatureDetailModel. On the request side, a request message becomes transaction input; on
 * the response side, transaction output becomes a response message. Each direction has a Transform
 * that returns null for null and otherwise creates the target and hands it to Fill. Fill copies a
 * field only when the source value is non-null, so nulls leave the target's initial value in
 * place. Documents are converted through DocumentsServiceAdapter rather than assigned.
 */
using Fenlalio.Receiver.Entities.Signaturedetail.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
namespace Fenlalio.Receiver.Services.Implementation.Signaturedetail {
    public class SignaturedetailServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {
        /// <summary>
        /// SignaturedetailServiceGenerated calls this to build the business transaction's Input
        /// from the incoming request.
        /// </summary>
        public static InitSignatureDetailModelBusinessTransactionInput Transform(Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelRequestMessage dc) {
            InitSignatureDetailModelBusinessTransactionInput result = null;
            if (dc != null) {
                result = new InitSignatureDetailModelBusinessTransactionInput();
                // Fill does no null check on its arguments itself, so it relies on Transform
                // having checked dc.
                Fill(result, dc);
            }
            return result;
        }
        
        /// <summary>
        /// Both arguments must be non-null; a null dc or btInput throws on the first line.
        /// </summary>
        public static void Fill(InitSignatureDetailModelBusinessTransactionInput btInput, InitSignatureDetailModelRequestMessage dc) {
            // Copied with no null check, unlike ControllerInitActionName below.
            btInput.DocumentId = dc.DocumentId;
            // The guard keeps btInput's own ControllerInitActionName when the request leaves it
            // null.
            if ((dc.ControllerInitActionName != null)) {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        
        /// <summary>
        /// Builds the response from the transaction's Output; a null Output yields a null response,
        /// and that is what the service returns.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage Transform(Fenlalio.Receiver.Entities.Signaturedetail.BusinessTransactions.InitSignatureDetailModelBusinessTransactionOuput btOutput) {
            Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage result = null;
            if (btOutput != null) {
                result = new Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage();
                Fill(result, btOutput);
            }
            return result;
        }
        
        /// <summary>
        /// Both arguments must be non-null, and the guards below apply to each field separately.
        /// </summary>
        public static void Fill(Fenlalio.Receiver.Services.Contracts.Signaturedetail.InitSignatureDetailModelResponseMessage dc, Fenlalio.Receiver.Entities.Signaturedetail.BusinessTransactions.InitSignatureDetailModelBusinessTransactionOuput btOutput) {
            // Each of these guards leaves the response field at its initial value when the output
            // field is null, instead of assigning null over it.
            if ((btOutput.DocumentInformationDescription != null)) {
                dc.DocumentInformationDescription = btOutput.DocumentInformationDescription;
            }
            if ((btOutput.DocumentInformationName != null)) {
                dc.DocumentInformationName = btOutput.DocumentInformationName;
            }
            if ((btOutput.DocumentInformationHash != null)) {
                dc.DocumentInformationHash = btOutput.DocumentInformationHash;
            }
            if ((btOutput.DocumentInformationHashSha1 != null)) {
                dc.DocumentInformationHashSha1 = btOutput.DocumentInformationHashSha1;
            }
            if ((btOutput.SignatureInformationType != null)) {
                dc.SignatureInformationType = btOutput.SignatureInformationType;
            }
            if ((btOutput.SignatureInformationDate != null)) {
                dc.SignatureInformationDate = btOutput.SignatureInformationDate;
            }
            if ((btOutput.SignatureInformationDocumentHash != null)) {
                dc.SignatureInformationDocumentHash = btOutput.SignatureInformationDocumentHash;
            }
            if ((btOutput.SignatureInformationValidation != null)) {
                dc.SignatureInformationValidation = btOutput.SignatureInformationValidation;
            }
            if ((btOutput.SignatureInformationDetail != null)) {
                dc.SignatureInformationDetail = btOutput.SignatureInformationDetail;
            }
            if ((btOutput.CertificateInformationSerialNumber != null)) {
                dc.CertificateInformationSerialNumber = btOutput.CertificateInformationSerialNumber;
            }
            if ((btOutput.CertificateInformationIssuedTo != null)) {
                dc.CertificateInformationIssuedTo = btOutput.CertificateInformationIssuedTo;
            }
            if ((btOutput.CertificateInformationIssuer != null)) {
                dc.CertificateInformationIssuer = btOutput.CertificateInformationIssuer;
            }
            if ((btOutput.CertificateInformationValidFrom != null)) {
                dc.CertificateInformationValidFrom = btOutput.CertificateInformationValidFrom;
            }
            if ((btOutput.CertificateInformationValidUntil != null)) {
                dc.CertificateInformationValidUntil = btOutput.CertificateInformationValidUntil;
            }
            if ((btOutput.CertificateInformationState != null)) {
                dc.CertificateInformationState = btOutput.CertificateInformationState;
            }
            // The raw signature and certificate data are passed by reference and not copied.
            if ((btOutput.SignatureData != null)) {
                dc.SignatureData = btOutput.SignatureData;
            }
            if ((btOutput.CertificateData != null)) {
                dc.CertificateData = btOutput.CertificateData;
            }
            // Skipping a null Documents avoids the conversion call and leaves dc.Documents as it
            // was.
            if (btOutput.Documents != null) {
                // Documents changes type here, so it goes through the Documents adapter overloads
                // instead of being assigned directly.
                dc.Documents = Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(btOutput.Documents);
            }
        }
    }
}
