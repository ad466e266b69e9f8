/*
 * A flat data contract carrying one signature's metadata, mostly plain strings plus a nested
 * certificate contract, with a mutable get/set pair per field and no logic in any accessor.
 * Because the class has both [Serializable] and [DataContract], it can go over the wire two ways.
 * The data contract serializer reaches the values through the [DataMember] properties. Binary
 * serialization copies the private fields directly. Members this contract does not know are kept
 * in ExtensionData so they survive a round trip. FenlalioReceiverSignatureCreateDataContract
 * derives from it and renames the contract, and CUDListDataContract pairs it with the update
 * contract.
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
	/// Objecto FenlalioReceiverSignature a transaccionar (inserção e alteração) entre a camada de Serviço e a camada de Cliente
	/// </summary>
	[Serializable()]
	[DataContract( Namespace = "http://www.alnedex.pt/vortalreceiver/Documents" )]
	public partial class FenlalioReceiverSignatureCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// Name, Hash, HasEmbeddedSignature, IsTimeStamp, Storage and Id are the six members marked
		/// IsRequired=true. If a message lacks any of their elements, deserialization throws
		/// instead of leaving the field at its default.
		/// </summary>
		private String _name;
		private String _fileId;
		private String _description;
		private String _signedBy;
		private String _hash;
		private String _hashSha1;
		private String _hashSha2;
		/// <summary>
		/// Nullable enum: a null value is written as a nil element and read back as null, so an
		/// absent type stays distinct from every SHA2TypeDataContract value.
		/// </summary>
		private Nullable<SHA2TypeDataContract> _sHA2Type;
		/// <summary>
		/// A plain Boolean marked as required must always be present on the wire, so a false read
		/// here was sent as false and did not come from a missing element.
		/// </summary>
		private Boolean _hasEmbeddedSignature;
		private Boolean _isTimeStamp;
		/// <summary>
		/// Three states: a new object holds null until it is set, and null is sent as nil, separate
		/// from true and false.
		/// </summary>
		private Nullable<Boolean> _isFileValid;
		private Nullable<DateTime> _lastValidation;
		private String _validationError;
		private String _storage;
		private String _oCSPAddress;
		/// <summary>
		/// The getter returns, and the setter stores, this array by reference. Changes a caller
		/// makes to the array after assigning it appear in what is serialized later. On the wire
		/// the bytes travel as base64 text.
		/// </summary>
		private Byte[] _oCSPRequest;
		private Fenlalio.Receiver.Services.Contracts.Certificatekb.BusinessCertificateReceiverDataContract _businessCertificate;
		private Int64 _id;
		
		#endregion // Campos do Objecto
		
		#region " Propriedades "
		
		/// <summary>
		/// Nome
		/// </summary>
		[DataMember(IsRequired=true)]
		public String Name
		{
			// IsRequired only demands that the element be present. A null Name is written as a nil
			// element and still passes deserialization.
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
				// Id is a required Int64. An object whose Id was never assigned sends 0, and the
				// contract does not reject that.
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
		/// [NonSerialized] keeps extension data out of the binary serialization that [Serializable]
		/// allows. The data contract serializer fills and reads this value through
		/// IExtensibleDataObject instead.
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
	} // class FenlalioReceiverSignatureCreateDataContractGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Documents.Generated
