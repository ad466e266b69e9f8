/*
 * Carries the service's answer to InitSignatureDetailModel as a WCF message contract. Every
 * property marked MessageBodyMember becomes its own element in the message body. Each one is a
 * plain get/set pair over a private field, with no checks or conversion. The class declares no
 * constructor, so it gets a public parameterless one and, unlike the request message, needs no
 * caller information to be built. Every value-type field is nullable, so a response can leave it
 * unset, and ExtensionData keeps whatever IExtensibleDataObject hands it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail.Generated {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary> 
    /// Fenlalio.CommonLibrary.Services.Signaturedetail.InitSignatureDetailModel - Response Message
    /// </summary>
    [MessageContract()]
    public partial class InitSignatureDetailModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Nullable here although the request's SignatureId is a plain long, so a response can
        /// carry no id at all; check HasValue before reading Value.
        /// </summary>
        private long? _signatureId;

        private string _fileId;

        private string _documentId;

        /// <summary>
        /// Each bool? has three states: true, false, and null for a value the sender left out;
        /// treating null as false is a choice the reader makes, not this class.
        /// </summary>
        private bool? _isEncrypted;

        private bool? _otherValidation;

        private bool? _canValidate;

        /// <summary>
        /// Unlike the request's Is4Community, which is a plain bool, this one can be null, so a
        /// response need not carry it.
        /// </summary>
        private bool? _is4Community;

        private string _documentInformationDescription;

        private string _documentInformationName;

        private string _documentInformationHash;

        private string _signatureInformationType;

        /// <summary>
        /// Held as text, not DateTime: whatever format the sender uses reaches the caller
        /// unchanged, and nothing here parses or checks it.
        /// </summary>
        private string _signatureInformationDate;

        private string _signatureInformationDocumentModified;

        private string _signatureRepresentative;

        private string _signatureInformationValidation;

        private string _signatureInformationDetail;

        private string _certificateInformationSerialNumber;

        private string _certificateInformationIssuedTo;

        private string _certificateInformationIssuer;

        /// <summary>
        /// ValidFrom and ValidUntil are strings as well, so comparing them as dates needs parsing
        /// by the caller; only ValidationDate below is typed as DateTime?.
        /// </summary>
        private string _certificateInformationValidFrom;

        private string _certificateInformationValidUntil;

        private string _certificateInformationState;

        private string _signatureData;

        /// <summary>
        /// The two byte arrays are stored and returned by reference, so a caller that changes an
        /// array it passed in or got back changes this message's content too.
        /// </summary>
        private byte[] _certificateData;

        private byte[] _oCSPRequest;

        private string _oCSPAddress;

        /// <summary>
        /// Set independently of the string SignatureRepresentative; this class does nothing to keep
        /// the two in step.
        /// </summary>
        private bool? _representative;

        /// <summary>
        /// Each Icon string pairs with the text property after it by name only; they are separate
        /// fields with no link or consistency check.
        /// </summary>
        private string _resumeDocumentModifiedIcon;

        private string _resumeDocumentModified;

        private string _resumeCertificateValidIcon;

        private string _resumeCertificateValid;

        private string _resumeSignatureTimestampIcon;

        private string _resumeSignatureTimestamp;

        private string _validationHeader;

        /// <summary>
        /// The only DateTime-typed field in the response; null means the sender gave no value.
        /// </summary>
        private System.DateTime? _validationDate;

        private string _resumeSignedBy;

        private string _bCUserCode;

        private string _signatureUniqueIdentifier;

        /// <summary>
        /// ProcessCodeBuyer and ProcessCodeSupplier also appear on the request, but nothing here
        /// copies them across; only what the service sets is returned.
        /// </summary>
        private string _processCodeBuyer;

        private string _processCodeSupplier;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization of the object; it
        /// only holds the unknown data given through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With no Name or Order given on MessageBodyMember, each element name comes from its
        /// property name, so renaming any of these properties changes the message the other side
        /// expects.
        /// </summary>
        [MessageBodyMember()]
        public long? SignatureId {
            get {
                return _signatureId;
            }
            // Setters accept any value, including null, with no validation; the same holds for
            // every property in this class.
            set {
                this._signatureId = value;
            }
        }

        /// <summary>
        /// FileId and DocumentId are strings with no format rule here; an empty string and null are
        /// distinct values, and both pass through as given.
        /// </summary>
        [MessageBodyMember()]
        public string FileId {
            get {
                return _fileId;
            }
            set {
                this._fileId = value;
            }
        }

        [MessageBodyMember()]
        public string DocumentId {
            get {
                return _documentId;
            }
            set {
                this._documentId = value;
            }
        }

        [MessageBodyMember()]
        public bool? IsEncrypted {
            get {
                return _isEncrypted;
            }
            set {
                this._isEncrypted = value;
            }
        }

        [MessageBodyMember()]
        public bool? OtherValidation {
            get {
                return _otherValidation;
            }
            set {
                this._otherValidation = value;
            }
        }

        [MessageBodyMember()]
        public bool? CanValidate {
            // CanValidate and OtherValidation are independent flags; any combination, including
            // both null, is accepted.
            get {
                return _canValidate;
            }
            set {
                this._canValidate = value;
            }
        }

        [MessageBodyMember()]
        public bool? Is4Community {
            get {
                return _is4Community;
            }
            set {
                this._is4Community = value;
            }
        }

        [MessageBodyMember()]
        public string DocumentInformationDescription {
            get {
                return _documentInformationDescription;
            }
            set {
                this._documentInformationDescription = value;
            }
        }

        [MessageBodyMember()]
        public string DocumentInformationName {
            get {
                return _documentInformationName;
            }
            set {
                this._documentInformationName = value;
            }
        }

        /// <summary>
        /// DocumentInformationHash is opaque text to this class; no encoding or length is enforced.
        /// </summary>
        [MessageBodyMember()]
        public string DocumentInformationHash {
            get {
                return _documentInformationHash;
            }
            set {
                this._documentInformationHash = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureInformationType {
            get {
                return _signatureInformationType;
            }
            set {
                this._signatureInformationType = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureInformationDate {
            get {
                return _signatureInformationDate;
            }
            set {
                this._signatureInformationDate = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureInformationDocumentModified {
            get {
                return _signatureInformationDocumentModified;
            }
            set {
                this._signatureInformationDocumentModified = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureRepresentative {
            get {
                return _signatureRepresentative;
            }
            set {
                this._signatureRepresentative = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureInformationValidation {
            get {
                return _signatureInformationValidation;
            }
            set {
                this._signatureInformationValidation = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureInformationDetail {
            get {
                return _signatureInformationDetail;
            }
            set {
                this._signatureInformationDetail = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationSerialNumber {
            get {
                return _certificateInformationSerialNumber;
            }
            set {
                this._certificateInformationSerialNumber = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationIssuedTo {
            get {
                return _certificateInformationIssuedTo;
            }
            set {
                this._certificateInformationIssuedTo = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationIssuer {
            get {
                return _certificateInformationIssuer;
            }
            set {
                this._certificateInformationIssuer = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationValidFrom {
            get {
                return _certificateInformationValidFrom;
            }
            set {
                this._certificateInformationValidFrom = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationValidUntil {
            get {
                return _certificateInformationValidUntil;
            }
            set {
                this._certificateInformationValidUntil = value;
            }
        }

        [MessageBodyMember()]
        public string CertificateInformationState {
            get {
                return _certificateInformationState;
            }
            set {
                this._certificateInformationState = value;
            }
        }

        /// <summary>
        /// SignatureData is a string while CertificateData is a byte array, so the two travel in
        /// different forms within the same body.
        /// </summary>
        [MessageBodyMember()]
        public string SignatureData {
            get {
                return _signatureData;
            }
            set {
                this._signatureData = value;
            }
        }

        [MessageBodyMember()]
        public byte[] CertificateData {
            get {
                return _certificateData;
            }
            set {
                this._certificateData = value;
            }
        }

        [MessageBodyMember()]
        public byte[] OCSPRequest {
            get {
                return _oCSPRequest;
            }
            set {
                this._oCSPRequest = value;
            }
        }

        /// <summary>
        /// OCSPAddress is plain text; nothing here checks that it is well formed.
        /// </summary>
        [MessageBodyMember()]
        public string OCSPAddress {
            get {
                return _oCSPAddress;
            }
            set {
                this._oCSPAddress = value;
            }
        }

        [MessageBodyMember()]
        public bool? Representative {
            get {
                return _representative;
            }
            set {
                this._representative = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeDocumentModifiedIcon {
            get {
                return _resumeDocumentModifiedIcon;
            }
            set {
                this._resumeDocumentModifiedIcon = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeDocumentModified {
            get {
                return _resumeDocumentModified;
            }
            set {
                this._resumeDocumentModified = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeCertificateValidIcon {
            get {
                return _resumeCertificateValidIcon;
            }
            set {
                this._resumeCertificateValidIcon = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeCertificateValid {
            get {
                return _resumeCertificateValid;
            }
            set {
                this._resumeCertificateValid = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeSignatureTimestampIcon {
            get {
                return _resumeSignatureTimestampIcon;
            }
            set {
                this._resumeSignatureTimestampIcon = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeSignatureTimestamp {
            get {
                return _resumeSignatureTimestamp;
            }
            set {
                this._resumeSignatureTimestamp = value;
            }
        }

        /// <summary>
        /// ValidationHeader is text only and separate from ValidationDate; setting one does not set
        /// the other.
        /// </summary>
        [MessageBodyMember()]
        public string ValidationHeader {
            get {
                return _validationHeader;
            }
            set {
                this._validationHeader = value;
            }
        }

        [MessageBodyMember()]
        public System.DateTime? ValidationDate {
            get {
                return _validationDate;
            }
            set {
                this._validationDate = value;
            }
        }

        [MessageBodyMember()]
        public string ResumeSignedBy {
            get {
                return _resumeSignedBy;
            }
            set {
                this._resumeSignedBy = value;
            }
        }

        /// <summary>
        /// BCUserCode and SignatureUniqueIdentifier are plain strings; uniqueness is not enforced
        /// by this class.
        /// </summary>
        [MessageBodyMember()]
        public string BCUserCode {
            get {
                return _bCUserCode;
            }
            set {
                this._bCUserCode = value;
            }
        }

        [MessageBodyMember()]
        public string SignatureUniqueIdentifier {
            get {
                return _signatureUniqueIdentifier;
            }
            set {
                this._signatureUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public string ProcessCodeBuyer {
            get {
                return _processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }

        [MessageBodyMember()]
        public string ProcessCodeSupplier {
            get {
                return _processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
            }
        }

        /// <summary>
        /// Exposes the IExtensibleDataObject storage as plain get/set, so what ends up here depends
        /// entirely on the serializer or caller that sets it.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
