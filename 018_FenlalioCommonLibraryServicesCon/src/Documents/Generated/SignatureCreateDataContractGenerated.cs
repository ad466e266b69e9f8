/*
 * Carries a signature record's fields across a service boundary as a data contract. Each private
 * field backs one get/set property, and DataContractSerializer reads and writes the properties
 * marked DataMember by their property names. No accessor validates, converts or derives a value,
 * so whatever a caller assigns is exactly what goes on the wire. Members with IsRequired=true must
 * appear in incoming XML or deserialization fails, while optional ones stay at their default when
 * absent. Unknown elements are kept in ExtensionData and written back out, so a record that is
 * read and re-sent keeps them.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    /// <summary>
    /// DataContractSerializer goes by the DataContract attribute, not [Serializable], so only the
    /// DataMember properties are written, after the members of EntityDataContract. No Name is
    /// given, so the contract name is the class name; the derived SignatureCreateDataContract sets
    /// its own.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.vendor.example/commonlibrary/Documents")]
    public class SignatureCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Keeps the unknown-element store out of the field-by-field serialization that
        /// [Serializable] enables; DataContractSerializer reaches it through the ExtensionData
        /// property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Backing fields hold values exactly as assigned: strings, the byte array and the
        /// certificate start null, the bool and long fields start at false and 0, and the Nullable
        /// fields start with no value.
        /// </summary>
        private string NameField;
        
        private string FileIdField;
        
        private string DescriptionField;
        
        /// <summary>
        /// Nullable, so a missing SignedOn element leaves no value rather than default(DateTime),
        /// which would read as the real date 0001-01-01.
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
        /// DataContractSerializer writes a byte array as one base64 text element, so it takes about
        /// four thirds of the array length; 30 bytes become 40 characters.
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
        /// A plain long rather than Nullable&lt;long&gt;, so an Id that was never set is serialized
        /// as 0 and cannot be told apart from a real 0.
        /// </summary>
        private long IdField;
        
        private string UniqueIdentifierField;
        
        private System.Nullable<long> DocumentSignaturesIdField;
        
        private System.Nullable<long> FenlalioReceiptAttachmentSignaturesIdField;
        
        /// <summary>
        /// Element names come from the property names, so renaming a property changes the wire
        /// contract. No member sets Order, so members are written in ordinal alphabetical order,
        /// not declaration order: HasEmbeddedSignature precedes Hash because 'E' sorts before 'h'.
        /// IsRequired=true means a Name element must be present when reading, or a
        /// SerializationException is thrown; a nil element still reads back as null.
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
        
        /// <summary>
        /// Optional: when FileId is absent from the XML, the property keeps null. A null value is
        /// still written out as a nil element, because EmitDefaultValue is left at its default of
        /// true.
        /// </summary>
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
        /// Hash is required while HashSha1 and HashSha2 are optional, so incoming data that carries
        /// only the SHA variants without a Hash element fails to deserialize. Nothing here checks
        /// that the three strings agree.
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
        /// Absence leaves no value, but text that matches no member of SHA2TypeDataContract fails
        /// deserialization rather than being kept in ExtensionData.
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
        /// HasEmbeddedSignature and IsTimeStamp are required plain bools: they must appear in
        /// incoming XML, and a received false cannot be told apart from a flag nobody set.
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
        /// Nullable&lt;bool&gt; gives three states, true, false and no value, so readers can tell
        /// an unset result from an explicit false; ValidityWarning and OtherValidation work the
        /// same way.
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
        /// Required like Name and Hash, so data without a Storage element fails to deserialize,
        /// even though the property itself accepts null.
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
        /// The getter returns the stored array itself, so changes made to that array after
        /// assignment show up in whatever is serialized next.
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
        /// Serialized as a nested element under BusinessCertificateDataContract's own contract; a
        /// null certificate is written as a nil element.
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
        /// A free string: nothing here formats it from SignedOn or LastValidation or keeps it in
        /// step with them.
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
        /// Required alongside Id; neither accessor checks for empty or duplicate values.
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
        /// DocumentSignaturesId and FenlalioReceiptAttachmentSignaturesId are independent and
        /// optional; this type allows both, one or neither to hold a value.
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
            // ExtensionData has no DataMember attribute, so it is never written as an element of
            // its own; the serializer fills and reads it through IExtensibleDataObject.
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
