/*
 * The shape of a signature record sent for a full update: it has every member of the create
 * contract plus a required VersionNumber. Every accessor stores or returns its field without
 * validation, so all rules live in the serializer attributes. [DataMember] properties define the
 * data contract form, [Serializable] allows binary copying of the fields, and ExtensionData keeps
 * any elements the contract does not declare. CUDListDataContract uses the derived
 * FenlalioReceiverSignatureUpdateDataContract as its update item type, next to the create type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;

namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// Objecto FenlalioReceiverSignature a transaccionar (alteração destrutiva) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// Each field backs exactly one property with no extra state, so setting a property and
		/// reading it back returns the same reference or value.
		/// </summary>
		private String _name;
		private String _fileId;
		private String _description;
		private String _signedBy;
		private String _hash;
		private String _hashSha1;
		private String _hashSha2;
		/// <summary>
		/// Nullable enum: leaving it unset sends nil, which a receiver reads as null rather than as
		/// any SHA2TypeDataContract member.
		/// </summary>
		private Nullable<SHA2TypeDataContract> _sHA2Type;
		private Boolean _hasEmbeddedSignature;
		/// <summary>
		/// A required Boolean: the element must appear in every message, so the sender has to state
		/// true or false and cannot omit it.
		/// </summary>
		private Boolean _isTimeStamp;
		private Nullable<Boolean> _isFileValid;
		private Nullable<DateTime> _lastValidation;
		private String _validationError;
		private String _storage;
		private String _oCSPAddress;
		/// <summary>
		/// Array reference, not a copy. Mutating the array after assignment changes what is
		/// serialized, and it travels as base64.
		/// </summary>
		private Byte[] _oCSPRequest;
		/// <summary>
		/// Optional nested contract, serialized inline. A null value is allowed because IsRequired
		/// is false.
		/// </summary>
		private Fenlalio.Receiver.Services.Contracts.Certificatekb.BusinessCertificateReceiverDataContract _businessCertificate;
		private Int64 _id;
		/// <summary>
		/// The only field the create and query contracts in this document lack. It is required on
		/// the wire, and an object that never had it set sends 0.
		/// </summary>
		private Int32 _versionNumber;
		
		#endregion // Campos do Objecto
		
		#region " Propriedades "
		
		/// <summary>
		/// Nome
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// FileId
		/// </summary>
		[DataMember(IsRequired=false)]
		public String FileId
		{
			get
			{
				return this._fileId;
			}
			set
			{
				this._fileId = value;
			}
		}
		
		/// <summary>
		/// Description
		/// </summary>
		[DataMember(IsRequired=false)]
		public String Description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		
		/// <summary>
		/// SignedBy
		/// </summary>
		[DataMember(IsRequired=false)]
		public String SignedBy
		{
			get
			{
				return this._signedBy;
			}
			set
			{
				this._signedBy = value;
			}
		}
		
		/// <summary>
		/// Hash
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Hash
		{
			get
			{
				return this._hash;
			}
			set
			{
				this._hash = value;
			}
		}
		
		/// <summary>
		/// HashSha1
		/// </summary>
		[DataMember(IsRequired=false)]
		public String HashSha1
		{
			get
			{
				return this._hashSha1;
			}
			set
			{
				this._hashSha1 = value;
			}
		}
		
		/// <summary>
		/// HashSha2
		/// </summary>
		[DataMember(IsRequired=false)]
		public String HashSha2
		{
			get
			{
				return this._hashSha2;
			}
			set
			{
				this._hashSha2 = value;
			}
		}
		
		/// <summary>
		/// SHA2Type
		/// </summary>
		[DataMember(IsRequired=false)]
		public SHA2TypeDataContract? SHA2Type
		{
			get
			{
				return this._sHA2Type;
			}
			set
			{
				this._sHA2Type = value;
			}
		}
		
		/// <summary>
		/// HasEmbeddedSignature
		/// </summary>
		[DataMember(IsRequired=true)]
		public Boolean HasEmbeddedSignature
		{
			get
			{
				return this._hasEmbeddedSignature;
			}
			set
			{
				this._hasEmbeddedSignature = value;
			}
		}
		
		/// <summary>
		/// IsTimeStamp
		/// </summary>
		[DataMember(IsRequired=true)]
		public Boolean IsTimeStamp
		{
			get
			{
				return this._isTimeStamp;
			}
			set
			{
				this._isTimeStamp = value;
			}
		}
		
		/// <summary>
		/// IsFileValid
		/// </summary>
		[DataMember(IsRequired=false)]
		public Nullable<Boolean> IsFileValid
		{
			get
			{
				return this._isFileValid;
			}
			set
			{
				this._isFileValid = value;
			}
		}
		
		/// <summary>
		/// LastValidation
		/// </summary>
		[DataMember(IsRequired=false)]
		public Nullable<DateTime> LastValidation
		{
			get
			{
				return this._lastValidation;
			}
			set
			{
				this._lastValidation = value;
			}
		}
		
		/// <summary>
		/// ValidationError
		/// </summary>
		[DataMember(IsRequired=false)]
		public String ValidationError
		{
			get
			{
				return this._validationError;
			}
			set
			{
				this._validationError = value;
			}
		}
		
		/// <summary>
		/// Storage
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Storage
		{
			get
			{
				return this._storage;
			}
			set
			{
				this._storage = value;
			}
		}
		
		/// <summary>
		/// OCSPAddress
		/// </summary>
		[DataMember(IsRequired=false)]
		public String OCSPAddress
		{
			get
			{
				return this._oCSPAddress;
			}
			set
			{
				this._oCSPAddress = value;
			}
		}
		
		/// <summary>
		/// OCSPRequest
		/// </summary>
		[DataMember(IsRequired=false)]
		public Byte[] OCSPRequest
		{
			get
			{
				return this._oCSPRequest;
			}
			set
			{
				this._oCSPRequest = value;
			}
		}
		
		/// <summary>
		/// BusinessCertificate
		/// </summary>
		[DataMember(IsRequired=false)]
		public Fenlalio.Receiver.Services.Contracts.Certificatekb.BusinessCertificateReceiverDataContract BusinessCertificate
		{
			get
			{
				return this._businessCertificate;
			}
			set
			{
				this._businessCertificate = value;
			}
		}
		
		
		/// <summary>
		/// Id
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int64 Id
		{
			get
			{
				return ( this._id );
			}
			set
			{
				this._id = value;
			}
		}
		
		/// <summary>
		/// VersionNumber
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int32 VersionNumber
		{
			// With IsRequired=true, an incoming update message without a VersionNumber element
			// fails to deserialize, so a receiver never sees a silently defaulted version.
			get
			{
				return this._versionNumber;
			}
			set
			{
				this._versionNumber = value;
			}
		}
		
		#endregion // Propriedades
		
		#region " Data Members "
		
		
		/// <summary>
		/// Kept out of binary serialization. The data contract serializer stores undeclared
		/// elements here and writes them back out when the object is serialized again.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
        
		/// <summary>
		/// Dados adicionais trânsitados entre aplicações, nunca em UI
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value ; 
			}
		}
		
		#endregion // Data Members
	} // class FenlalioReceiverSignatureUpdateDataContractGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
