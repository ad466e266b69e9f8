/*
 * The response body for the signature detail operation: display-ready document, signature and
 * certificate details as strings, the raw certificate bytes, and a list of document contracts.
 * Each property is a [MessageBodyMember], so WCF writes them as separate body elements and does
 * not wrap them in one data contract. Accessors only store and return fields, so whatever the
 * service fills in reaches the caller unchanged.
 * SignaturedetailServiceClientGenerated.InitSignatureDetailModel returns the derived
 * InitSignatureDetailModelResponseMessage after the channel's BeforeRequest call, and it runs
 * AfterRequest whether the call succeeds or throws.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using ReqCaller = Fenlalio.CommonLibrary.SOA.IRequestCaller;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated
{
	/// <summary>
	/// Mensagem de resposta INITSIGNATUREDETAILMODEL para o serviço SIGNATUREDETAIL
	/// </summary>
	[MessageContract]
	public partial class InitSignatureDetailModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region " Campos do Objecto "
		
		/// <summary>
		/// The document, signature and certificate details are all String, so this contract imposes
		/// no type or format on them. A receiver gets the text exactly as the service produced it.
		/// </summary>
		private String _documentInformationDescription;
		private String _documentInformationName;
		private String _documentInformationHash;
		private String _documentInformationHashSha1;
		private String _signatureInformationType;
		/// <summary>
		/// This date is carried as text, not as DateTime, so no date or time-zone conversion
		/// happens in serialization. The receiver parses it if needed.
		/// </summary>
		private String _signatureInformationDate;
		private String _signatureInformationDocumentHash;
		private String _signatureInformationValidation;
		private String _signatureInformationDetail;
		/// <summary>
		/// A certificate serial number kept as a string keeps any leading zeros and any length that
		/// a numeric type could not hold.
		/// </summary>
		private String _certificateInformationSerialNumber;
		private String _certificateInformationIssuedTo;
		private String _certificateInformationIssuer;
		/// <summary>
		/// The validity bounds are also strings, so comparing them as dates requires parsing with
		/// whatever format the service used.
		/// </summary>
		private String _certificateInformationValidFrom;
		private String _certificateInformationValidUntil;
		private String _certificateInformationState;
		/// <summary>
		/// The signature data travels as a string, while the certificate travels as raw bytes in
		/// the field below.
		/// </summary>
		private String _signatureData;
		/// <summary>
		/// Raw bytes are serialized as base64 in the body. The array is held by reference, so it is
		/// not copied when set or read.
		/// </summary>
		private Byte[] _certificateData;
		/// <summary>
		/// Null and an empty list are different values here. The list's items are full document
		/// contracts serialized inside this body member.
		/// </summary>
		private CustomListDataContract<FenlalioReceiverDocumentDataContract> _documents;
		
		#endregion // Campos do Objecto
		
		#region " Propriedades "
		
		/// <summary>
		/// DocumentInformationDescription
		/// </summary>
		[MessageBodyMember]
		public String DocumentInformationDescription
		{
			// The body members set no Order, so WCF writes them alphabetically by name. Renaming a
			// property can reorder the body for clients built against it.
			get
			{
				return this._documentInformationDescription;
			}
			set
			{
				this._documentInformationDescription = value;
			}
		}
		
		/// <summary>
		/// DocumentInformationName
		/// </summary>
		[MessageBodyMember]
		public String DocumentInformationName
		{
			get
			{
				return this._documentInformationName;
			}
			set
			{
				this._documentInformationName = value;
			}
		}
		
		/// <summary>
		/// DocumentInformationHash
		/// </summary>
		[MessageBodyMember]
		public String DocumentInformationHash
		{
			get
			{
				return this._documentInformationHash;
			}
			set
			{
				this._documentInformationHash = value;
			}
		}
		
		/// <summary>
		/// DocumentInformationHashSha1
		/// </summary>
		[MessageBodyMember]
		public String DocumentInformationHashSha1
		{
			get
			{
				return this._documentInformationHashSha1;
			}
			set
			{
				this._documentInformationHashSha1 = value;
			}
		}
		
		/// <summary>
		/// SignatureInformationType
		/// </summary>
		[MessageBodyMember]
		public String SignatureInformationType
		{
			get
			{
				return this._signatureInformationType;
			}
			set
			{
				this._signatureInformationType = value;
			}
		}
		
		/// <summary>
		/// SignatureInformationDate
		/// </summary>
		[MessageBodyMember]
		public String SignatureInformationDate
		{
			get
			{
				return this._signatureInformationDate;
			}
			set
			{
				this._signatureInformationDate = value;
			}
		}
		
		/// <summary>
		/// SignatureInformationDocumentHash
		/// </summary>
		[MessageBodyMember]
		public String SignatureInformationDocumentHash
		{
			get
			{
				return this._signatureInformationDocumentHash;
			}
			set
			{
				this._signatureInformationDocumentHash = value;
			}
		}
		
		/// <summary>
		/// SignatureInformationValidation
		/// </summary>
		[MessageBodyMember]
		public String SignatureInformationValidation
		{
			get
			{
				return this._signatureInformationValidation;
			}
			set
			{
				this._signatureInformationValidation = value;
			}
		}
		
		/// <summary>
		/// SignatureInformationDetail
		/// </summary>
		[MessageBodyMember]
		public String SignatureInformationDetail
		{
			get
			{
				return this._signatureInformationDetail;
			}
			set
			{
				this._signatureInformationDetail = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationSerialNumber
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationSerialNumber
		{
			get
			{
				return this._certificateInformationSerialNumber;
			}
			set
			{
				this._certificateInformationSerialNumber = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationIssuedTo
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationIssuedTo
		{
			get
			{
				return this._certificateInformationIssuedTo;
			}
			set
			{
				this._certificateInformationIssuedTo = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationIssuer
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationIssuer
		{
			get
			{
				return this._certificateInformationIssuer;
			}
			set
			{
				this._certificateInformationIssuer = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationValidFrom
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationValidFrom
		{
			get
			{
				return this._certificateInformationValidFrom;
			}
			set
			{
				this._certificateInformationValidFrom = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationValidUntil
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationValidUntil
		{
			get
			{
				return this._certificateInformationValidUntil;
			}
			set
			{
				this._certificateInformationValidUntil = value;
			}
		}
		
		/// <summary>
		/// CertificateInformationState
		/// </summary>
		[MessageBodyMember]
		public String CertificateInformationState
		{
			get
			{
				return this._certificateInformationState;
			}
			set
			{
				this._certificateInformationState = value;
			}
		}
		
		/// <summary>
		/// SignatureData
		/// </summary>
		[MessageBodyMember]
		public String SignatureData
		{
			get
			{
				return this._signatureData;
			}
			set
			{
				this._signatureData = value;
			}
		}
		
		/// <summary>
		/// CertificateData
		/// </summary>
		[MessageBodyMember]
		public Byte[] CertificateData
		{
			get
			{
				return this._certificateData;
			}
			set
			{
				this._certificateData = value;
			}
		}
		
		/// <summary>
		/// Documents
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<FenlalioReceiverDocumentDataContract> Documents
		{
			get
			{
				// Returns the stored list reference, or null if the service never set one. Callers
				// need to check for null before enumerating.
				return this._documents;
			}
			set
			{
				this._documents = value;
			}
		}
		
		#endregion // Propriedades
		
		#region " Data Members"
		
		/// <summary>
		/// ExtensionData has no MessageBodyMember attribute, so it is not written as a body element
		/// of this message.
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
	} // class InitSignatureDetailModelResponseMessageGenerated
} // namespace Fenlalio.Receiver.Services.Contracts.Signaturedetail.Generated
