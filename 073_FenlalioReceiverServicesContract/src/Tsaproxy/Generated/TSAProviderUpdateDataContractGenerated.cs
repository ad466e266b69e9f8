/*
 * Holds a time-stamp provider record with the same members and the same required and optional
 * split as the plain provider contract, plus a required int VersionNumber.
 * TransformToUpdateAttributeGroup in the adapter builds one from a provider contract by copying
 * each property across and then VersionNumber. Every member lives in a private field behind a
 * property, and only the properties carry DataMember attributes, so the data contract serializer
 * goes through the getters and setters. Incoming elements the contract does not recognize are kept
 * in ExtensionData and emitted again on output.
 */
namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated {
    
    
    /// <summary>
    /// Entity TSAProvider
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/vortalreceiver/Tsaproxy")]
    public class TSAProviderUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from field-based serialization under the Serializable attribute; only the data
        /// contract path uses it, through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// These fields match those of the plain provider contract one for one; a member added to
        /// one class has to be added here and to both adapter conversions, or the conversion leaves
        /// it at its default.
        /// </summary>
        private string _providerName;
        
        private string _providerCountryCode;

        private string _providerContactPerson;

        private string _providerContactPhoneNumber;

        private string _providerContactFaxNumber;
        
        private string _providerContactEmail;
        
        /// <summary>
        /// Stored as an int; this class checks no allowed range.
        /// </summary>
        private int _activationState;
        
        private TimeStampModesDataContract _timeStampMode;
        
        private int _numberOfTries;
        
        private string _serverURL;
        
        private bool _hasCertAuthentication;
        
        private bool _hasUserAuthentication;
        
        private string _certFilePath;
        
        /// <summary>
        /// Raw certificate bytes held by reference; after TransformToUpdateAttributeGroup the
        /// source contract and this one point at the same array.
        /// </summary>
        private byte[] _certObject;
        
        private string _certPassword;
        
        private string _userName;
        
        private string _userPassword;

        private string _internalCertFilePath;
        
        private string _certAlias;
        
        private string _keyCertAlias;
        
        private bool _useBackupProviders;
        
        private string _backupProviderName1;
        
        private string _backupProviderName2;

        private string _timestampRequestPolicy;

        /// <summary>
        /// Identifier of the record; the adapter copies it from the source entity's Id just before
        /// VersionNumber.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Declared only in this form of the provider record; it reads zero until set.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Required: deserialization rejects input without this element, though an explicit nil
        /// still satisfies it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                // Reference comparison: an identical instance skips the write, and any other
                // string, including an equal copy, replaces the field.
                if ((object.ReferenceEquals(this._providerName, value) != true)) {
                    this._providerName = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProviderCountryCode {
            get {
                return this._providerCountryCode;
            }
            set {
                if ((object.ReferenceEquals(this._providerCountryCode, value) != true)) {
                    this._providerCountryCode = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProviderContactPerson {
            get {
                return this._providerContactPerson;
            }
            set {
                if ((object.ReferenceEquals(this._providerContactPerson, value) != true)) {
                    this._providerContactPerson = value;
                }
            }
        }

        /// <summary>
        /// Optional: when the element is missing, the property reads null after deserialization.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProviderContactPhoneNumber {
            get {
                return this._providerContactPhoneNumber;
            }
            set {
                if ((object.ReferenceEquals(this._providerContactPhoneNumber, value) != true)) {
                    this._providerContactPhoneNumber = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProviderContactFaxNumber {
            get {
                return this._providerContactFaxNumber;
            }
            set {
                if ((object.ReferenceEquals(this._providerContactFaxNumber, value) != true)) {
                    this._providerContactFaxNumber = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProviderContactEmail {
            get {
                return this._providerContactEmail;
            }
            set {
                if ((object.ReferenceEquals(this._providerContactEmail, value) != true)) {
                    this._providerContactEmail = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ActivationState {
            get {
                return this._activationState;
            }
            set {
                // Integer comparison by Equals; setting the current value again does nothing, for
                // example 1 over 1, while 2 over 1 stores 2.
                if ((this._activationState.Equals(value) != true)) {
                    this._activationState = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeStampModesDataContract TimeStampMode {
            get {
                return this._timeStampMode;
            }
            set {
                if ((this._timeStampMode.Equals(value) != true)) {
                    this._timeStampMode = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfTries {
            get {
                return this._numberOfTries;
            }
            set {
                if ((this._numberOfTries.Equals(value) != true)) {
                    this._numberOfTries = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ServerURL {
            get {
                return this._serverURL;
            }
            set {
                if ((object.ReferenceEquals(this._serverURL, value) != true)) {
                    this._serverURL = value;
                }
            }
        }
        
        /// <summary>
        /// Not coupled to the credential members below; this flag and CertFilePath, CertObject or
        /// CertPassword can be set in any combination.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasCertAuthentication {
            get {
                return this._hasCertAuthentication;
            }
            set {
                if ((this._hasCertAuthentication.Equals(value) != true)) {
                    this._hasCertAuthentication = value;
                }
            }
        }
        
        /// <summary>
        /// Likewise independent of UserName and UserPassword, which stay optional even when this
        /// required flag is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasUserAuthentication {
            get {
                return this._hasUserAuthentication;
            }
            set {
                if ((this._hasUserAuthentication.Equals(value) != true)) {
                    this._hasUserAuthentication = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CertFilePath {
            get {
                return this._certFilePath;
            }
            set {
                if ((object.ReferenceEquals(this._certFilePath, value) != true)) {
                    this._certFilePath = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public byte[] CertObject {
            get {
                return this._certObject;
            }
            set {
                // Stores the array reference itself and copies nothing, so edits made to the array
                // after assignment are visible through this property.
                if ((object.ReferenceEquals(this._certObject, value) != true)) {
                    this._certObject = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CertPassword {
            get {
                return this._certPassword;
            }
            set {
                if ((object.ReferenceEquals(this._certPassword, value) != true)) {
                    this._certPassword = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                if ((object.ReferenceEquals(this._userName, value) != true)) {
                    this._userName = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserPassword {
            get {
                return this._userPassword;
            }
            set {
                if ((object.ReferenceEquals(this._userPassword, value) != true)) {
                    this._userPassword = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string InternalCertFilePath {
            get {
                return this._internalCertFilePath;
            }
            set {
                if ((object.ReferenceEquals(this._internalCertFilePath, value) != true)) {
                    this._internalCertFilePath = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CertAlias {
            get {
                return this._certAlias;
            }
            set {
                if ((object.ReferenceEquals(this._certAlias, value) != true)) {
                    this._certAlias = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string KeyCertAlias {
            get {
                return this._keyCertAlias;
            }
            set {
                if ((object.ReferenceEquals(this._keyCertAlias, value) != true)) {
                    this._keyCertAlias = value;
                }
            }
        }
        
        /// <summary>
        /// A required flag, while the two backup names after it are optional; true with both names
        /// null is accepted here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UseBackupProviders {
            get {
                return this._useBackupProviders;
            }
            set {
                if ((this._useBackupProviders.Equals(value) != true)) {
                    this._useBackupProviders = value;
                }
            }
        }
        
        /// <summary>
        /// Any string, including null or empty, is stored; nothing here checks it against another
        /// provider's name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BackupProviderName1 {
            get {
                return this._backupProviderName1;
            }
            set {
                if ((object.ReferenceEquals(this._backupProviderName1, value) != true)) {
                    this._backupProviderName1 = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BackupProviderName2 {
            get {
                return this._backupProviderName2;
            }
            set {
                if ((object.ReferenceEquals(this._backupProviderName2, value) != true)) {
                    this._backupProviderName2 = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimestampRequestPolicy {
            get {
                return this._timestampRequestPolicy;
            }
            set {
                if ((object.ReferenceEquals(this._timestampRequestPolicy, value) != true)) {
                    this._timestampRequestPolicy = value;
                }
            }
        }

        /// <summary>
        /// Required 64-bit identifier; an absent element fails deserialization instead of
        /// defaulting to zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                if ((this._id.Equals(value) != true)) {
                    this._id = value;
                }
            }
        }
        
        /// <summary>
        /// Required like Id, so a payload without a VersionNumber element cannot be deserialized;
        /// no range is enforced, and zero or negatives pass.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                if ((this._versionNumber.Equals(value) != true)) {
                    this._versionNumber = value;
                }
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member, not a data member: the serializer puts unrecognized
        /// elements here on read and emits them again on write, keeping them across a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                // Replaced unconditionally, so assigning null discards any kept unknown elements.
                this._extensionDataField = value;
            }
        }
    }
}
