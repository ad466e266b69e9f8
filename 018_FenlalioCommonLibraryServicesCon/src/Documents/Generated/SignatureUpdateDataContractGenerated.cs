using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated { 
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	public partial class SignatureUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region Private fields

		/// <summary>
		/// Field order carries no wire meaning; the DataMember properties below decide what is
		/// serialized, and with no Order set, DataContractSerializer writes members alphabetically.
		/// </summary>
		private string _name;
		private string _fileId;
		private string _description;
		private Nullable<System.DateTime> _signedOn;
		private string _signedBy;
		private string _hash;
		private string _hashSha1;
		private string _hashSha2;
		/// <summary>
		/// Stays null until a validation has run, so null means "not yet checked" rather than a
		/// default SHA2 variant.
		/// </summary>
		private Nullable<SHA2TypeDataContract> _sHA2Type;
		private bool _hasEmbeddedSignature;
		private bool _isTimeStamp;
		/// <summary>
		/// Three states: null means not yet validated, true and false are validation outcomes, so
		/// do not collapse it to a plain bool.
		/// </summary>
		private Nullable<bool> _isFileValid;
		private Nullable<System.DateTime> _lastValidation;
		private string _validationError;
		private string _storage;
		private string _oCSPAddress;
		private byte[] _oCSPRequest;
		private Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract _businessCertificate;
		private string _certificateIssuer;
		private string _validity;
		private string _formatedDate;
		private Nullable<bool> _validityWarning;
		/// <summary>
		/// Nullable like ValidityWarning, so an absent value on the wire stays distinct from an
		/// explicit false.
		/// </summary>
		private Nullable<bool> _otherValidation;
		private string _signatureHash;
		private Nullable<SignatureVersionDataContract> _signatureVersion;
		private Nullable<SignatureHashTypeDataContract> _signatureHashType;
		/// <summary>
		/// Required on the wire: a message without Id fails to deserialize instead of silently
		/// getting 0.
		/// </summary>
		private long _id;
		private string _uniqueIdentifier;
		/// <summary>
		/// Both owner keys are optional; the shown code does not force exactly one of them to be
		/// set.
		/// </summary>
		private Nullable<long> _documentSignaturesId;
		private Nullable<long> _fenlalioReceiptAttachmentSignaturesId;
		/// <summary>
		/// Must echo the version the caller read; optimistic concurrency compares it on update, so
		/// a stale value makes the update conflict.
		/// </summary>
		private int _versionNumber;

		#endregion

		/// <summary>
		/// Unknown members from newer senders are kept here so they round-trip; NonSerialized keeps
		/// it out of binary serialization under [Serializable].
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Gets or sets the Name
		/// Signature name.
		/// </summary>		
		[DataMember(IsRequired=true)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the FileId
		/// External file id in a external storage.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string FileId
		{
			get { return _fileId; }
			set { _fileId = value; }
		}

		/// <summary>
		/// Gets or sets the Description
		/// Short description of the signature. 
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// Gets or sets the SignedOn
		/// Signature date.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<System.DateTime> SignedOn
		{
			get { return _signedOn; }
			set { _signedOn = value; }
		}

		/// <summary>
		/// Gets or sets the SignedBy
		/// User that performed the operation.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string SignedBy
		{
			get { return _signedBy; }
			set { _signedBy = value; }
		}

		/// <summary>
		/// Gets or sets the Hash
		/// Signature default hash.
		/// </summary>		
		[DataMember(IsRequired=true)]
		public string Hash
		{
			get { return _hash; }
			set { _hash = value; }
		}

		/// <summary>
		/// Gets or sets the HashSha1
		/// Blob hash in SHA1.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string HashSha1
		{
			get { return _hashSha1; }
			set { _hashSha1 = value; }
		}

		/// <summary>
		/// Gets or sets the HashSha2
		/// Blob hash in SHA2.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string HashSha2
		{
			get { return _hashSha2; }
			set { _hashSha2 = value; }
		}

		/// <summary>
		/// Gets or sets the SHA2Type
		/// Should be filled only after the signature validation.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<SHA2TypeDataContract> SHA2Type
		{
			get { return _sHA2Type; }
			set { _sHA2Type = value; }
		}

		/// <summary>
		/// Gets or sets the HasEmbeddedSignature
		/// Defines if the signature is embedded on the file or is a external signature in file. (Content is blob)
		/// </summary>		
		[DataMember(IsRequired=true)]
		public bool HasEmbeddedSignature
		{
			get { return _hasEmbeddedSignature; }
			set { _hasEmbeddedSignature = value; }
		}

		/// <summary>
		/// Gets or sets the IsTimeStamp
		/// indicates if it´s a timeStamp signature
		/// </summary>		
		[DataMember(IsRequired=true)]
		public bool IsTimeStamp
		{
			get { return _isTimeStamp; }
			set { _isTimeStamp = value; }
		}

		/// <summary>
		/// Gets or sets the IsFileValid
		/// Defines if the content of the file is valid 
		/// Will be null if the file is yet to be validated.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<bool> IsFileValid
		{
			get { return _isFileValid; }
			set { _isFileValid = value; }
		}

		/// <summary>
		/// Gets or sets the LastValidation
		/// Date of last validation
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<System.DateTime> LastValidation
		{
			get { return _lastValidation; }
			set { _lastValidation = value; }
		}

		/// <summary>
		/// Gets or sets the ValidationError
		/// Validation error returned.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string ValidationError
		{
			get { return _validationError; }
			set { _validationError = value; }
		}

		/// <summary>
		/// Gets or sets the Storage
		/// Identification of the storage system. (This will identify the external storage system where the file is stored).
		/// </summary>		
		[DataMember(IsRequired=true)]
		public string Storage
		{
			get { return _storage; }
			set { _storage = value; }
		}

		/// <summary>
		/// Gets or sets the OCSPAddress
		/// OCSP addres for the timestamp (only for TimeStamps)
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string OCSPAddress
		{
			get { return _oCSPAddress; }
			set { _oCSPAddress = value; }
		}

		/// <summary>
		/// Gets or sets the OCSPRequest
		/// OCSP request for the timestamp (only for TimeStamps)
		/// </summary>		
		[DataMember(IsRequired=false)]
		public byte[] OCSPRequest
		{
			get { return _oCSPRequest; }
			set { _oCSPRequest = value; }
		}

		/// <summary>
		/// Gets or sets the BusinessCertificate
		/// Certificate that validates the signature.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Certificatekb.BusinessCertificateDataContract BusinessCertificate
		{
			get { return _businessCertificate; }
			set { _businessCertificate = value; }
		}

		/// <summary>
		/// Gets or sets the CertificateIssuer
		/// Issuer of the certificate.
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string CertificateIssuer
		{
			get { return _certificateIssuer; }
			set { _certificateIssuer = value; }
		}

		/// <summary>
		/// Gets or sets the Validity
		/// &lt;summary&gt;
		/// The enum value of the serial number. S->Valid F->Not Valid R-> Revoked
		/// &lt;/summary&gt;
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string Validity
		{
			get { return _validity; }
			set { _validity = value; }
		}

		/// <summary>
		/// Gets or sets the FormatedDate
		/// Date formated
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string FormatedDate
		{
			get { return _formatedDate; }
			set { _formatedDate = value; }
		}

		/// <summary>
		/// Gets or sets the ValidityWarning
		/// Check Warning in Validation
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<bool> ValidityWarning
		{
			get { return _validityWarning; }
			set { _validityWarning = value; }
		}

		/// <summary>
		/// Gets or sets the OtherValidation
		/// Check Other Validations Errors
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<bool> OtherValidation
		{
			get { return _otherValidation; }
			set { _otherValidation = value; }
		}

		/// <summary>
		/// Gets or sets the SignatureHash
		/// Signenture Version Hash
		/// </summary>		
		[DataMember(IsRequired=false)]
		public string SignatureHash
		{
			get { return _signatureHash; }
			set { _signatureHash = value; }
		}

		/// <summary>
		/// Gets or sets the SignatureVersion
		/// Signature Version
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<SignatureVersionDataContract> SignatureVersion
		{
			get { return _signatureVersion; }
			set { _signatureVersion = value; }
		}

		/// <summary>
		/// Gets or sets the SignatureHashType
		/// Signature Version Hash
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<SignatureHashTypeDataContract> SignatureHashType
		{
			get { return _signatureHashType; }
			set { _signatureHashType = value; }
		}

		/// <summary>
		/// Gets or sets the Id
		/// Id of the entity.
		/// </summary>		
		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Gets or sets the UniqueIdentifier
		/// Unique identifier of the entity (shared between versions).
		/// </summary>		
		[DataMember(IsRequired=true)]
		public string UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			set { _uniqueIdentifier = value; }
		}

		/// <summary>
		/// Gets or sets the DocumentSignaturesId
		/// Foreign key DocumentSignatures
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<long> DocumentSignaturesId
		{
			get { return _documentSignaturesId; }
			set { _documentSignaturesId = value; }
		}

		/// <summary>
		/// Gets or sets the FenlalioReceiptAttachmentSignaturesId
		/// Foreign key FenlalioReceiptAttachmentSignatures
		/// </summary>		
		[DataMember(IsRequired=false)]
		public Nullable<long> FenlalioReceiptAttachmentSignaturesId
		{
			get { return _fenlalioReceiptAttachmentSignaturesId; }
			set { _fenlalioReceiptAttachmentSignaturesId = value; }
		}

		/// <summary>
		/// Gets or sets the VersionNumber
		/// &lt;summary&gt;
		/// Current version number of the entity.
		/// &lt;para&gt;&lt;br&gt;It´s used for Optimistic Concurrency&lt;/br&gt;&lt;/para&gt;
		/// &lt;/summary&gt;
		/// </summary>		
		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get { return _versionNumber; }
			set { _versionNumber = value; }
		}

		/// <summary>
		/// Filled by the serializer on read and written back on send; clearing it drops members
		/// this contract version does not know.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
} //end of root namespace


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents {
	/// <summary>
	/// DataContract Class for entity SignatureUpdate.
	/// SignatureUpdateAux
	/// </summary>
	[DataContract(Name="SignatureUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
	[Serializable]
	public partial class SignatureUpdateDataContract : Generated.SignatureUpdateDataContractGenerated
	{
	}
} //end of root namespace
