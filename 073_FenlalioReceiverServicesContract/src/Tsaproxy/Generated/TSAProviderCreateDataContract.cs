namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;




    /// <summary>
    /// This is the Service Contract that represents the TSA Provider Service Exposed object.
    /// </summary>
    [DataContract( Namespace = "http://www.contracts.example/receiver/Tsaproxy" )] 
    [Serializable]
    public class TSAProviderCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        

        
#region Properties

		#region ProviderName
        /// <summary>
        /// Represents the name of the TSA Provider.
        ///
        /// Maximum Size: 150 characters (nvarchar(150))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string ProviderName
        {
            // Backup provider names refer to providers by this name, so renaming a provider breaks
            // those links unless they are changed too.
            get { return _providerName; }
            // The 150 character limit is only stated in the summary; nothing here enforces it.
            set { _providerName = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerName;
		#endregion

		#region ProviderCountryCode
        /// <summary>
        /// Represents the country of origin of the Provider.
        ///
        /// Maximum Size: 3 characters (nchar(3))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string ProviderCountryCode
        {
            // Stored in a fixed-length nchar(3) column, which pads shorter codes with trailing
            // spaces, so a two letter code reads back as three characters.
            get { return _providerCountryCode; }
            // Stored as given, with no case change or check against a list of codes.
            set { _providerCountryCode = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerCountryCode;
		#endregion

		#region ProviderContactPerson
        /// <summary>
        /// Represents the name of the person to be contacted in the event of a malfunction.
        ///
        /// Maximum Size: 256 characters (nvarchar(256))
        /// </summary>
        [DataMember( IsRequired = true )]
        public string ProviderContactPerson
        {
            // Required on the wire, so the element must be present even where the phone, fax and
            // email members are left out.
            get { return _providerContactPerson; }
            // Stored as given; the 256 character limit is only stated in the summary.
            set { _providerContactPerson = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerContactPerson;
		#endregion

		#region ProviderContactPhoneNumber
        /// <summary>
        /// Represents the contact phone number of the person to be contacted in the event of a malfunction.
        ///
        /// Maximum Size: 20 characters (varchar(20))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string ProviderContactPhoneNumber
        {
            // Optional, so an omitted element leaves this null after deserialization.
            get { return _providerContactPhoneNumber; }
            // Stored as given; nothing here checks the format or the 20 character limit.
            set { _providerContactPhoneNumber = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerContactPhoneNumber;
		#endregion

		#region ProviderContactFaxNumber
        /// <summary>
        /// Represents the contact fax number of the person to be contacted in the event of a malfunction.
        ///
        /// Maximum Size: 20 characters (varchar(20))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string ProviderContactFaxNumber
        {
            // Optional, so it may stay null after deserialization.
            get { return _providerContactFaxNumber; }
            // Stored as given, with no format or length check here.
            set { _providerContactFaxNumber = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerContactFaxNumber;
		#endregion

		#region ProviderContactEmail
        /// <summary>
        /// Represents the contact email of the person to be contacted in the event of a malfunction.
        ///
        /// Maximum Size: 100 characters (nvarchar(100))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string ProviderContactEmail
        {
            // Optional, so it may stay null.
            get { return _providerContactEmail; }
            // Not checked as an email address or against the 100 character limit here.
            set { _providerContactEmail = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _providerContactEmail;
		#endregion

		#region ActivationState
        /// <summary>
        /// Represents the activation state of the TSA Provider.
        /// <para>Possible Values:</para>
        /// <list type="bullet">
        ///	<item>
        ///		<term>0</term>
        ///		<description>Invalid</description>
        ///	</item>
        ///	<item>
        ///		<term>1</term>
        ///		<description>Active</description>
        ///	</item>
        ///	<item>
        ///		<term>2</term>
        ///		<description>Inactive</description>
        ///	</item>
        ///	<item>
        ///		<term>3</term>
        ///		<description>Unknown</description>
        ///	</item>
        /// </list>
        ///
        /// </summary>
        [DataMember( IsRequired = true )]
        public int ActivationState
        {
            // A plain int, so values outside 0 to 3 pass through unchecked; zero, which means
            // Invalid, is also what an unset value sends.
            get { return _activationState; }
            // Stored as given; nothing here maps the number to a state.
            set { _activationState = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private int _activationState;
		#endregion

		#region TimeStampMode
        /// <summary>
        /// Represents the timestamp mode used to communicate with the Provider.
        /// </summary>
        [DataMember( IsRequired = true )]
        public Fenlalio.Receiver.Services.Contracts.Tsaproxy.TimeStampModesDataContract TimeStampMode
        {
            // Required, so the element must be present; a reference type left null can still be
            // sent.
            get { return _timeStampMode; }
            // The mode contract is held by reference and not copied.
            set { _timeStampMode = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Tsaproxy.TimeStampModesDataContract _timeStampMode;
		#endregion

		#region NumberOfTries
        /// <summary>
        /// Represents the number of tries.
        /// </summary>
        [DataMember( IsRequired = true )]
        public int NumberOfTries
        {
            // Zero is both the default and a value this contract accepts; nothing here stops zero
            // or negative counts.
            get { return _numberOfTries; }
            // Stored as given, with no range check.
            set { _numberOfTries = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private int _numberOfTries;
		#endregion

		#region ServerURL
        /// <summary>
        /// Represents the URL of the TSA Server.
        ///
        /// Maximum Size: 350 characters (varchar(350))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string ServerURL
        {
            // Optional, so null is valid here; whether a mode needs a server URL is not decided by
            // this contract.
            get { return _serverURL; }
            // Stored as given; the value is not checked as a URL or against the 350 character
            // limit.
            set { _serverURL = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _serverURL;
		#endregion

		#region HasCertAuthentication
        /// <summary>
        /// Represents if a certificate authentication is to be used (true means yes, false means no).
        /// </summary>
        [DataMember( IsRequired = true )]
        public bool HasCertAuthentication
        {
            // A flag only; turning it on does not make the certificate path, object or password
            // required.
            get { return _hasCertAuthentication; }
            // Stored as given, with no check against the certificate members.
            set { _hasCertAuthentication = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private bool _hasCertAuthentication;
		#endregion

		#region HasUserAuthentication
        /// <summary>
        /// Represents if an username authentication is to be used (true means yes, false means no).
        /// </summary>
        [DataMember( IsRequired = true )]
        public bool HasUserAuthentication
        {
            // A flag only; turning it on does not make UserName or UserPassword required.
            get { return _hasUserAuthentication; }
            // Stored as given, with no check against the user members.
            set { _hasUserAuthentication = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private bool _hasUserAuthentication;
		#endregion

		#region CertFilePath
        /// <summary>
        /// Represents the pkcs12 certificate file path.
        ///
        /// Maximum Size: 350 characters (varchar(350))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string CertFilePath
        {
            // Optional, so null is a valid value.
            get { return _certFilePath; }
            // Stored as given; the path is not checked for existence or for the 350 character
            // limit.
            set { _certFilePath = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _certFilePath;
		#endregion

		#region CertObject
        /// <summary>
        /// Optional byte array; on the wire DataContractSerializer writes it as Base64 text, so it
        /// grows by a third.
        /// </summary>
        [DataMember( IsRequired = false )]
        public byte[]
        CertObject
        {
            // Returns the array itself, so a caller who changes its bytes changes the contract's
            // content.
            get { return _certObject; }
            // Keeps the array reference it is given; nothing here copies it.
            set { _certObject = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private byte[] _certObject;
		#endregion

		#region CertPassword
        /// <summary>
        /// Represents the pkcs12 certificate password.
        ///
        /// Maximum Size: 50 characters (nvarchar(50))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string CertPassword
        {
            // Serialized as plain text with the rest of the contract; only the transport settings
            // decide whether it is protected on the wire.
            get { return _certPassword; }
            // Stored as given; nothing here limits it to 50 characters.
            set { _certPassword = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _certPassword;
		#endregion

		#region UserName
        /// <summary>
        /// Represents the UserName to be used during username authentication with the TSA Server.
        ///
        /// Maximum Size: 150 characters (varchar(150))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string UserName
        {
            // Optional, so null is valid even when HasUserAuthentication is true.
            get { return _userName; }
            // Stored as given, with no length check here.
            set { _userName = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _userName;
		#endregion

		#region UserPassword
        /// <summary>
        /// Represents the Password to be used during username authentication with the TSA Server.
        ///
        /// Maximum Size: 50 characters (varchar(50))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string UserPassword
        {
            // Serialized as plain text with the other members; only the transport settings decide
            // whether it is protected on the wire.
            get { return _userPassword; }
            // Stored as given; the 50 character limit is not enforced here.
            set { _userPassword = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _userPassword;
		#endregion

		#region InternalCertFilePath
        /// <summary>
        /// Represents the Internal pkcs12 certificate file path.
        ///
        /// Maximum Size: 350 characters (varchar(350))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string InternalCertFilePath
        {
            // Kept apart from CertFilePath; the two paths are set and checked independently.
            get { return _internalCertFilePath; }
            // Stored as given, with no existence or length check.
            set { _internalCertFilePath = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _internalCertFilePath;
		#endregion

		#region CertAlias
        /// <summary>
        /// Represents the Internal pkcs12 Provider certificate alias.
        ///
        /// Maximum Size: 350 characters (varchar(350))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string CertAlias
        {
            // Optional; nothing here checks that the alias exists in the certificate file.
            get { return _certAlias; }
            // Stored as given.
            set { _certAlias = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _certAlias;
		#endregion

		#region KeyCertAlias
        /// <summary>
        /// Represents the Internal pkcs12 Provider certificate key alias.
        ///
        /// Maximum Size: 350 characters (varchar(350))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string KeyCertAlias
        {
            // Set separately from CertAlias; nothing here makes the two agree.
            get { return _keyCertAlias; }
            // Stored as given.
            set { _keyCertAlias = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _keyCertAlias;
		#endregion

		#region UseBackupProviders
        /// <summary>
        /// Represents if the use backup provider or not
        /// </summary>
        [DataMember( IsRequired = true )]
        public bool UseBackupProviders
        {
            // A flag only; when true the backup names may still be null, as they are optional.
            get { return _useBackupProviders; }
            // Stored as given, with no check against the backup name members.
            set { _useBackupProviders = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private bool _useBackupProviders;
		#endregion

		#region BackupProviderName1
        /// <summary>
        /// Represents the name of the first backup provider if exists
        ///
        /// Maximum Size: 150 characters (nvarchar(150))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string BackupProviderName1
        {
            // Optional, so it may be null even when backup providers are used.
            get { return _backupProviderName1; }
            // Not checked against existing provider names or against this provider's own name.
            set { _backupProviderName1 = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _backupProviderName1;
		#endregion

		#region BackupProviderName2
        /// <summary>
        /// Represents the name of the second backup provider if exists
        ///
        /// Maximum Size: 150 characters (nvarchar(150))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string BackupProviderName2
        {
            // Set independently of the first backup name, so the second may be filled while the
            // first is null.
            get { return _backupProviderName2; }
            // Stored as given, with no lookup of the named provider.
            set { _backupProviderName2 = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _backupProviderName2;
		#endregion

		#region TimestampRequestPolicy
        /// <summary>
        /// Represents the Timestamp Request Policy string
        ///
        /// Maximum Size: 250 characters (varchar(250))
        /// </summary>
        [DataMember( IsRequired = false )]
        public string TimestampRequestPolicy
        {
            // Optional; null leaves the policy unset in this contract.
            get { return _timestampRequestPolicy; }
            // Stored as given; the format and the 250 character limit are not checked here.
            set { _timestampRequestPolicy = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private string _timestampRequestPolicy;
		#endregion

		#region Id
        /// <summary>
        /// Represents a primary key of the table in which this property is indexed by.
        /// </summary>
        [DataMember( IsRequired = true )]
        public long Id
        {
            // Required on the wire even for a create, so callers send a value, zero by default.
            get { return _id; }
            // Stored as given; nothing here checks for an existing key.
            set { _id = value; }
        }
        /// <summary>
        /// Inner field to store the property's value.
        /// </summary>
        private long _id;
		#endregion





#endregion
 

#region Entity Serialization

        /// <summary>
        /// Cached ExtensionDataObject.
        /// </summary>
        [System.NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The SerializationData received as inputation when the DataContractSerializer deserialized this Data Contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Keeps members unknown to this version so they survive a round trip through
            // DataContractSerializer.
            get { return _extensionDataField; }
            // Binary serialization drops this data because the backing field is NonSerialized.
            set { _extensionDataField = value; }
        }

#endregion
    }
}

namespace Fenlalio.Receiver.Services.Contracts.Tsaproxy
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;

    using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
    using Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated;
    using System;
    using System.Runtime.Serialization;
    
    #region TSAProviderCreateDataContract
	/// <summary>
    /// This is the Service Contract that represents the TSA Provider Service Exposed object.
    /// </summary>
    [DataContract(Name = "TSAProviderCreate", Namespace = "http://www.contracts.example/receiver/Tsaproxy")]
    [Serializable]
    public class TSAProviderCreateDataContract : Fenlalio.Receiver.Services.Contracts.Tsaproxy.Generated.TSAProviderCreateDataContractGenerated
    {
		// Empty, meant for functionaly that would conflict with the generated code.
    }
	#endregion

	#region TSAProviderCUDListDataContract
	/// <summary>
	/// This class is meant to be used when a Service requires to bulk update.
	/// </summary>
	[DataContract(  Namespace = "http://www.contracts.example/receiver/Tsaproxy" )] 
	[Serializable]
	public class TSAProviderCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract< TSAProviderCreateDataContract, TSAProviderUpdateDataContract> //-V3073
	{ 
	} 
	#endregion

}
