/*
 * Holds one time-stamp provider record as a data contract: name and contact details, activation
 * state, time-stamp mode, retry count, server address, certificate and user credentials,
 * certificate aliases, backup provider names, request policy and a numeric identifier. Each value
 * sits in a private field behind a public property, and only the properties carry DataMember
 * attributes, so the data contract serializer reads and writes through the getters and setters.
 * Deserialization fails when a member marked IsRequired=true is absent, while optional members may
 * be left out and keep their default of null, zero or false. Elements the contract does not know
 * are kept in ExtensionData so a round trip keeps them.
 */
namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated {
    
    
    /// <summary>
    /// Entity TSAProvider
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/vortalreceiver/Tsaproxy")]
    public class TSAProviderDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Marked NonSerialized so field-based serialization through the Serializable attribute
        /// skips it; the data contract serializer reaches it only through the ExtensionData
        /// property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The backing fields carry no attributes; their names matter only to field-based
        /// serialization, while the data contract uses the property names.
        /// </summary>
        private string _providerName;
        
        private string _providerCountryCode;

        private string _providerContactPerson;

        private string _providerContactPhoneNumber;

        private string _providerContactFaxNumber;
        
        private string _providerContactEmail;
        
        /// <summary>
        /// A plain int with no range check in this class; zero, negatives or any other value is
        /// accepted and serialized as is.
        /// </summary>
        private int _activationState;
        
        private TimeStampModesDataContract _timeStampMode;
        
        /// <summary>
        /// Not bounded here: a zero or negative retry count passes through the setter and the
        /// serializer unchanged.
        /// </summary>
        private int _numberOfTries;
        
        private string _serverURL;
        
        private bool _hasCertAuthentication;
        
        private bool _hasUserAuthentication;
        
        private string _certFilePath;
        
        /// <summary>
        /// Raw certificate bytes; the field holds whatever array reference the setter receives, so
        /// this object and its caller share that array.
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
        /// A 64-bit identifier; a record built in code without setting it carries zero.
        /// </summary>
        private long _id;

        /// <summary>
        /// Required member: if an incoming message lacks this element, deserialization of the whole
        /// object fails, though an element present as an explicit nil still passes and leaves null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                // The write is skipped only when the new string is the very same instance,
                // including null over null; an equal string in a different instance is still
                // assigned, so a read after the set returns the argument either way.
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
        /// Optional member: when the element is missing from incoming data, the property reads null
        /// after deserialization.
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
                // Value-type setters compare with Equals instead of ReferenceEquals; setting 3
                // when 3 is stored skips the write, and setting 4 stores 4.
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
        /// HasCertAuthentication and HasUserAuthentication are independent flags; nothing here ties
        /// them to CertFilePath, CertObject, UserName or UserPassword being set, so any combination
        /// can be built and sent.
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
                // Only the reference is stored; changing the array's contents afterwards changes
                // what this object later serializes.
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
        /// The flag is required while BackupProviderName1 and BackupProviderName2 are optional, so
        /// it may be true with both names null; this class does not check that pairing.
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
        /// Required like the name fields, so an incoming record without an Id element is rejected
        /// on deserialization instead of defaulting to zero.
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
        /// Implements IExtensibleDataObject: the serializer stores unrecognized incoming elements
        /// here and writes them back out on serialization. It is not a data member itself.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                // Unlike the other setters there is no equality check; the reference is replaced
                // every time, and assigning null drops any kept unknown elements.
                this._extensionDataField = value;
            }
        }
    }
}
