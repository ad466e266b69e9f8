/*
 * Carries a signature record as a data contract with the same members, types and IsRequired flags
 * as SignatureCreateDataContractGenerated, so the two wire shapes match member for member. They
 * are separate classes, though, and an edit to one is not carried into the other. Every property
 * passes straight through to its private field, and DataContractSerializer reads and writes the
 * DataMember properties by name. A missing required element makes deserialization fail, while a
 * missing optional one leaves the default. Unknown elements are held in ExtensionData and written
 * back on reserialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    /// <summary>
    /// Only the DataContract attribute governs what DataContractSerializer writes;
    /// EntityDataContract's members come first on the wire. This class's contract name is its own
    /// class name, and the derived SignatureDataContract is the type named Signature.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/commonlibrary/Documents")]
    public class SignatureDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from [Serializable] field serialization; unknown elements reach the serializer
        /// only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Plain backing fields with no defaults of their own: reference types start null, bools
        /// false, the long 0, and Nullable fields without a value.
        /// </summary>
        private string NameField;
        
        private string FileIdField;
        
        private string DescriptionField;
        
        /// <summary>
        /// Nullable, so an absent SignedOn element yields no value rather than default(DateTime),
        /// 0001-01-01.
        /// </summary>
        private System.Nullable<System.DateTime> SignedOnField;
        
        private string SignedByField;
        
        private string HashField;
        
        private string HashSha1Field;
        
        private string HashSha2Field;
        
        private System.Nullable<SHA2TypeDataContract> SHA2TypeField;
        
        private bool HasEmbeddedSignatureField;
        
        private bool IsTimeStampField;
        
        private System.Nullable<bool> IsFileValidField;
        
        private System.Nullable<System.DateTime> LastValidationField;
        
        private string ValidationErrorField;
        
        private string StorageField;
        
        private string OCSPAddressField;
        
        /// <summary>
        /// Written as base64 text, 4 characters per 3 bytes rounded up, so a 30-byte request
        /// becomes 40 characters on the wire.
        /// </summary>
        private byte[] OCSPRequestField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract BusinessCertificateField;
        
        private string CertificateIssuerField;
        
        private string ValidityField;
        
        private string FormatedDateField;
        
        private System.Nullable<bool> ValidityWarningField;
        
        private System.Nullable<bool> OtherValidationField;
        
        private string SignatureHashField;
        
        private System.Nullable<SignatureVersionDataContract> SignatureVersionField;
        
        private System.Nullable<SignatureHashTypeDataContract> SignatureHashTypeField;
        
        /// <summary>
        /// A value-type Id: if it is left unset, it is written as 0, which looks the same as a real
        /// 0.
        /// </summary>
        private long IdField;
        
        private string UniqueIdentifierField;
        
        private System.Nullable<long> DocumentSignaturesIdField;
        
        private System.Nullable<long> FenlalioReceiptAttachmentSignaturesIdField;
        
        /// <summary>
        /// With no Order on any member, elements follow ordinal alphabetical order: OCSPRequest
        /// precedes OtherValidation because uppercase 'C' sorts before lowercase 't', and SHA2Type
        /// precedes SignatureHash. Name is required, so reading data that lacks a Name element
        /// throws a SerializationException, while a nil Name still reads as null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FileId {
            get {
                return this.FileIdField;
            }
            set {
                this.FileIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> SignedOn {
            get {
                return this.SignedOnField;
            }
            set {
                this.SignedOnField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignedBy {
            get {
                return this.SignedByField;
            }
            set {
                this.SignedByField = value;
            }
        }
        
        /// <summary>
        /// Only Hash is required among the three hash strings; a message carrying only HashSha1 or
        /// HashSha2 is rejected on read, and no code here compares the three.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hash {
            get {
                return this.HashField;
            }
            set {
                this.HashField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string HashSha1 {
            get {
                return this.HashSha1Field;
            }
            set {
                this.HashSha1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string HashSha2 {
            get {
                return this.HashSha2Field;
            }
            set {
                this.HashSha2Field = value;
            }
        }
        
        /// <summary>
        /// A missing element leaves no value; text naming no member of SHA2TypeDataContract fails
        /// deserialization instead of landing in ExtensionData.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<SHA2TypeDataContract> SHA2Type {
            get {
                return this.SHA2TypeField;
            }
            set {
                this.SHA2TypeField = value;
            }
        }
        
        /// <summary>
        /// HasEmbeddedSignature and IsTimeStamp are required and non-nullable, so they must always
        /// be present, and false doubles as the unset value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasEmbeddedSignature {
            get {
                return this.HasEmbeddedSignatureField;
            }
            set {
                this.HasEmbeddedSignatureField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsTimeStamp {
            get {
                return this.IsTimeStampField;
            }
            set {
                this.IsTimeStampField = value;
            }
        }
        
        /// <summary>
        /// Three states, true, false or no value, let a reader tell an unset result from an
        /// explicit false; ValidityWarning and OtherValidation behave the same way.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> IsFileValid {
            get {
                return this.IsFileValidField;
            }
            set {
                this.IsFileValidField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> LastValidation {
            get {
                return this.LastValidationField;
            }
            set {
                this.LastValidationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ValidationError {
            get {
                return this.ValidationErrorField;
            }
            set {
                this.ValidationErrorField = value;
            }
        }
        
        /// <summary>
        /// Required, so incoming data without a Storage element fails to deserialize; the setter
        /// still accepts null or empty text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Storage {
            get {
                return this.StorageField;
            }
            set {
                this.StorageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OCSPAddress {
            get {
                return this.OCSPAddressField;
            }
            set {
                this.OCSPAddressField = value;
            }
        }
        
        /// <summary>
        /// The getter hands back the same array that was assigned, so edits to it after assignment
        /// change what is serialized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public byte[] OCSPRequest {
            get {
                return this.OCSPRequestField;
            }
            set {
                this.OCSPRequestField = value;
            }
        }
        
        /// <summary>
        /// A nested contract written with BusinessCertificateDataContract's own members; null goes
        /// out as a nil element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract BusinessCertificate {
            get {
                return this.BusinessCertificateField;
            }
            set {
                this.BusinessCertificateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CertificateIssuer {
            get {
                return this.CertificateIssuerField;
            }
            set {
                this.CertificateIssuerField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Validity {
            get {
                return this.ValidityField;
            }
            set {
                this.ValidityField = value;
            }
        }
        
        /// <summary>
        /// Kept as text with no link to SignedOn or LastValidation; nothing here derives or checks
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FormatedDate {
            get {
                return this.FormatedDateField;
            }
            set {
                this.FormatedDateField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ValidityWarning {
            get {
                return this.ValidityWarningField;
            }
            set {
                this.ValidityWarningField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> OtherValidation {
            get {
                return this.OtherValidationField;
            }
            set {
                this.OtherValidationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SignatureHash {
            get {
                return this.SignatureHashField;
            }
            set {
                this.SignatureHashField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<SignatureVersionDataContract> SignatureVersion {
            get {
                return this.SignatureVersionField;
            }
            set {
                this.SignatureVersionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<SignatureHashTypeDataContract> SignatureHashType {
            get {
                return this.SignatureHashTypeField;
            }
            set {
                this.SignatureHashTypeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        /// <summary>
        /// Required like Id, but no accessor checks it for empty or repeated values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
        
        /// <summary>
        /// This id and FenlalioReceiptAttachmentSignaturesId are separate and optional; any
        /// combination of set and unset is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> DocumentSignaturesId {
            get {
                return this.DocumentSignaturesIdField;
            }
            set {
                this.DocumentSignaturesIdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> FenlalioReceiptAttachmentSignaturesId {
            get {
                return this.FenlalioReceiptAttachmentSignaturesIdField;
            }
            set {
                this.FenlalioReceiptAttachmentSignaturesIdField = value;
            }
        }
        
        /// <summary>
        /// System.Runtime.Serialization.IExtensibleDataObject, used to retain unknown extension data during deserialization and serialize when reserializing.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Without a DataMember attribute, ExtensionData is not written as an element itself;
            // the serializer fills and reads it through IExtensibleDataObject.
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
