/*
 * Converts the InitSignatureDetailModel service request into the business transaction input, and
 * the transaction output back into the service reply. Each direction has a Transform that returns
 * null for a null source. Otherwise it creates a fresh target and hands it to the matching Fill,
 * which copies field by field. The Fill overloads assume both arguments are non-null and overwrite
 * a target field only when the source carries a value, so they can also layer values onto a target
 * that already holds some.
 */
using Fenlalio.CommonLibrary.Entities.Signaturedetail.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Signaturedetail
{
    /// <summary>
    /// Maps between the signature detail service's request/reply messages and the business
    /// transaction's input/output for InitSignatureDetailModel.
    /// </summary>
    public class SignaturedetailServiceAdapter : ServiceAdapterBase
    {
        #region InitSignatureDetailModel

        /// <summary>
        /// A null request yields a null input.
        /// </summary>
        public static InitSignatureDetailModelBusinessTransactionInput Transform(InitSignatureDetailModelRequestMessage dc)
        {
            InitSignatureDetailModelBusinessTransactionInput btInput = null;
            // The guard matters because Fill reads dc without checking it, so a null request would
            // otherwise throw there.
            if (dc != null)
            {
                // A new input is made on every call, so any string field the request leaves null
                // keeps whatever this constructor sets.
                btInput = new InitSignatureDetailModelBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// The plain values are always copied; a null string leaves the input's own value.
        /// </summary>
        public static void Fill(InitSignatureDetailModelBusinessTransactionInput btInput, InitSignatureDetailModelRequestMessage dc)
        {
            // These two overwrite btInput unconditionally, so calling Fill on an input that
            // already holds values resets them to the request's, while the string fields below may
            // keep older values.
            btInput.SignatureId = dc.SignatureId;
            btInput.Is4Community = dc.Is4Community;
            // Only null counts as absent: with ProcessCodeBuyer null and ProcessCodeSupplier set,
            // only the supplier code changes and the buyer code keeps the input's value.
            if (dc.ProcessCodeBuyer != null)
                btInput.ProcessCodeBuyer = dc.ProcessCodeBuyer;
            if (dc.ProcessCodeSupplier != null)
                btInput.ProcessCodeSupplier = dc.ProcessCodeSupplier;
            // ControllerInitActionName follows the same rule, so a request can update the process
            // codes without touching the action name by leaving it null.
            if (dc.ControllerInitActionName != null)
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
        }

        /// <summary>
        /// A null output yields a null reply message.
        /// </summary>
        public static InitSignatureDetailModelResponseMessage Transform(InitSignatureDetailModelBusinessTransactionOuput btOutput)
        {
            InitSignatureDetailModelResponseMessage dc = null;
            // Guards the Fill below, which reads btOutput on its first line and would throw on
            // null.
            if (btOutput != null)
            {
                // Any field the output leaves without a value reaches the caller as this new
                // reply's default.
                dc = new InitSignatureDetailModelResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Null fields in the output leave the reply's defaults in place.
        /// </summary>
        public static void Fill(InitSignatureDetailModelResponseMessage dc, InitSignatureDetailModelBusinessTransactionOuput btOutput)
        {
            // Whether a field is tested with HasValue or with != null, the copy runs only when the
            // output holds a value, so no step clears a field already set on dc; for a nullable
            // field the two tests mean the same.
            if (btOutput.SignatureId.HasValue)
                dc.SignatureId = btOutput.SignatureId;
            // For example, an output with FileId null and DocumentId set copies DocumentId only,
            // and dc.FileId keeps what it had before this call.
            if (btOutput.FileId != null)
                dc.FileId = btOutput.FileId;
            if (btOutput.DocumentId != null)
                dc.DocumentId = btOutput.DocumentId;
            if (btOutput.IsEncrypted.HasValue)
                dc.IsEncrypted = btOutput.IsEncrypted;
            if (btOutput.OtherValidation.HasValue)
                dc.OtherValidation = btOutput.OtherValidation;
            if (btOutput.CanValidate.HasValue)
                dc.CanValidate = btOutput.CanValidate;
            if (btOutput.Is4Community.HasValue)
                dc.Is4Community = btOutput.Is4Community;
            if (btOutput.DocumentInformationDescription != null)
                dc.DocumentInformationDescription = btOutput.DocumentInformationDescription;
            if (btOutput.DocumentInformationName != null)
                dc.DocumentInformationName = btOutput.DocumentInformationName;
            if (btOutput.DocumentInformationHash != null)
                dc.DocumentInformationHash = btOutput.DocumentInformationHash;
            if (btOutput.SignatureInformationType != null)
                dc.SignatureInformationType = btOutput.SignatureInformationType;
            if (btOutput.SignatureInformationDate != null)
                dc.SignatureInformationDate = btOutput.SignatureInformationDate;
            if (btOutput.SignatureInformationDocumentModified != null)
                dc.SignatureInformationDocumentModified = btOutput.SignatureInformationDocumentModified;
            if (btOutput.SignatureRepresentative != null)
                dc.SignatureRepresentative = btOutput.SignatureRepresentative;
            if (btOutput.SignatureInformationValidation != null)
                dc.SignatureInformationValidation = btOutput.SignatureInformationValidation;
            if (btOutput.SignatureInformationDetail != null)
                dc.SignatureInformationDetail = btOutput.SignatureInformationDetail;
            if (btOutput.CertificateInformationSerialNumber != null)
                dc.CertificateInformationSerialNumber = btOutput.CertificateInformationSerialNumber;
            if (btOutput.CertificateInformationIssuedTo != null)
                dc.CertificateInformationIssuedTo = btOutput.CertificateInformationIssuedTo;
            if (btOutput.CertificateInformationIssuer != null)
                dc.CertificateInformationIssuer = btOutput.CertificateInformationIssuer;
            if (btOutput.CertificateInformationValidFrom != null)
                dc.CertificateInformationValidFrom = btOutput.CertificateInformationValidFrom;
            if (btOutput.CertificateInformationValidUntil != null)
                dc.CertificateInformationValidUntil = btOutput.CertificateInformationValidUntil;
            if (btOutput.CertificateInformationState != null)
                dc.CertificateInformationState = btOutput.CertificateInformationState;
            if (btOutput.SignatureData != null)
                dc.SignatureData = btOutput.SignatureData;
            if (btOutput.CertificateData != null)
                dc.CertificateData = btOutput.CertificateData;
            if (btOutput.OCSPRequest != null)
                dc.OCSPRequest = btOutput.OCSPRequest;
            if (btOutput.OCSPAddress != null)
                dc.OCSPAddress = btOutput.OCSPAddress;
            // The order of the copies does not matter, because every step writes a different reply
            // field and reads only btOutput.
            if (btOutput.Representative.HasValue)
                dc.Representative = btOutput.Representative;
            if (btOutput.ResumeDocumentModifiedIcon != null)
                dc.ResumeDocumentModifiedIcon = btOutput.ResumeDocumentModifiedIcon;
            if (btOutput.ResumeDocumentModified != null)
                dc.ResumeDocumentModified = btOutput.ResumeDocumentModified;
            if (btOutput.ResumeCertificateValidIcon != null)
                dc.ResumeCertificateValidIcon = btOutput.ResumeCertificateValidIcon;
            if (btOutput.ResumeCertificateValid != null)
                dc.ResumeCertificateValid = btOutput.ResumeCertificateValid;
            if (btOutput.ResumeSignatureTimestampIcon != null)
                dc.ResumeSignatureTimestampIcon = btOutput.ResumeSignatureTimestampIcon;
            if (btOutput.ResumeSignatureTimestamp != null)
                dc.ResumeSignatureTimestamp = btOutput.ResumeSignatureTimestamp;
            if (btOutput.ValidationHeader != null)
                dc.ValidationHeader = btOutput.ValidationHeader;
            // ValidationDate is tested with HasValue while the date fields above use != null; the
            // copy rule is the same either way.
            if (btOutput.ValidationDate.HasValue)
                dc.ValidationDate = btOutput.ValidationDate;
            if (btOutput.ResumeSignedBy != null)
                dc.ResumeSignedBy = btOutput.ResumeSignedBy;
            if (btOutput.BCUserCode != null)
                dc.BCUserCode = btOutput.BCUserCode;
            if (btOutput.SignatureUniqueIdentifier != null)
                dc.SignatureUniqueIdentifier = btOutput.SignatureUniqueIdentifier;
            if (btOutput.ProcessCodeBuyer != null)
                dc.ProcessCodeBuyer = btOutput.ProcessCodeBuyer;
            // Fill returns nothing, so the caller sees the result only through the dc it passed
            // in.
            if (btOutput.ProcessCodeSupplier != null)
                dc.ProcessCodeSupplier = btOutput.ProcessCodeSupplier;
        }
        #endregion
    }
}
