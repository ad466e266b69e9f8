/*
 * The same field set as the create contract in this document, modelled as the record a service
 * returns when asked to read a signature. Each property passes its private field through
 * unchanged. The [DataMember] properties drive data contract serialization, while [Serializable]
 * lets binary serialization copy the fields. ExtensionData holds elements the contract does not
 * declare, so a client on an older contract can pass them back without losing them.
 * FenlalioReceiverSignatureDataContract derives from this class and publishes it under the
 * contract name FenlalioReceiverSignature.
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
	/// Objecto FenlalioReceiverSignature a transaccionar (consulta) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// No DataMember sets an Order, so the serializer writes members alphabetically by name
		/// after any base-class members. Renaming a property changes both its element name and its
		/// position.
		/// </summary>
		private String _name;
		private String _fileId;
		private String _description;
		private String _signedBy;
		private String _hash;
		private String _hashSha1;
		private String _hashSha2;
		/// <summary>
		/// Null is a real value here, distinct from each enum member, and it travels as a nil
		/// element.
		/// </summary>
		private Nullable<SHA2TypeDataContract> _sHA2Type;
		private Boolean _hasEmbeddedSignature;
		private Boolean _isTimeStamp;
		/// <summary>
		/// Nullable Boolean: null, true and false are three different answers, and a reader must
		/// check HasValue before using the value.
		/// </summary>
		private Nullable<Boolean> _isFileValid;
		/// <summary>
		/// Nullable DateTime: null when no date was set. A DateTime value is serialized with its
		/// Kind, so local, UTC and unspecified values can read back differently across time zones.
		/// </summary>
		private Nullable<DateTime> _lastValidation;
		private String _validationError;
		private String _storage;
		private String _oCSPAddress;
		/// <summary>
		/// The byte array is shared by reference with whoever set it, because neither accessor
		/// copies it.
		/// </summary>
		private Byte[] _oCSPRequest;
		/// <summary>
		/// The nested certificate contract is serialized inline as a child element. It is optional,
		/// so a null reference produces a nil element and no certificate data.
		/// </summary>
		private Fenlalio.Receiver.Services.Contracts.Certificatekb.BusinessCertificateReceiverDataContract _businessCertificate;
		/// <summary>
		/// Required Int64 key. A default-constructed object carries 0 until it is assigned.
		/// </summary>
		private Int64 _id;
		
		#endregion // Campos do Objecto
		
		#region " Propriedades "
		
		/// <summary>
		/// Nome
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Name
		{
			// The getter returns the stored string as-is, so null or empty strings pass through
			// without any check in this class.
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
		
		
		#endregion // Propriedades
		
		#region " Data Members "
		
		
		/// <summary>
		/// This field is excluded from binary serialization. Only the data contract serializer
		/// round-trips unknown elements, through the IExtensibleDataObject property below.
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
	} // class FenlalioReceiverSignatureDataContractGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
