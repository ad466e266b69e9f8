/*
 * Defines the WCF wire contracts for the certificate knowledge base: an update data contract for a
 * recognized certificate, and request/response message pairs for submitting one either as a typed
 * object or as an XML string with a reference. Each type is split into a Generated base class
 * holding the fields and serialization attributes and a thin subclass in the parent namespace that
 * fixes the contract name or re-exposes the constructors. Callers build the public subclass. The
 * serializers read the attributes inherited from the Generated base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{
	#region RecognizedCertificateUpdate
	
	/// <summary>
	/// Both [Serializable] and [DataContract] are applied, so two kinds of serializer can handle
	/// this class. DataContractSerializer writes only the [DataMember] properties. Serializers
	/// driven by [Serializable] work on the private fields. Under DataContractSerializer no member
	/// sets an Order, so the inherited EntityDataContract members come first and this class's
	/// members follow in alphabetical order, not in the order declared here. Reordering the code
	/// therefore does not change the XML.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.receiver.example/receiver/Certificatekb")]
	public class RecognizedCertificateUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
	{
		
		#region Private Members
		
			private string _reference;
			private string _name;
			/// <summary>
			/// Nullable, so an absent CertificateType element can be told apart from any enum
			/// value.
			/// </summary>
			private Nullable<CertificateTypeDataContract> _certificateType;
			private string _oCSPLocation;
			private string _peldaVelAddress;
			private Nullable<DateTime> _validFrom;
			private Nullable<DateTime> _validTo;
			private bool _registerUser;
			private bool _registerCompany;
			private bool _authenticateUser;
			private bool _signDocuments;
			private bool _signDocumentsWithRepresentation;
			private bool _dataEncryption;
			private bool _secureEmail;
			private bool _clientAuthentication;
			private bool _serverAuthentication;
			private bool _codeSigning;
			private bool _certificateSigning;
			private bool _offLinePELDAVELSigning;
			private bool _peldaVelSigning;
			private bool _digitalSignature;
			private bool _keyAgreement;
			private bool _nonRepudiation;
			private bool _documentSigning;
			private bool _keyEncipherment;
			private Nullable<bool> _requiresPassword;
			private Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract _certificateValidationRules;
			private Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversCUDListDataContract _drivers;
			private Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract _certificateIssuers;
			private long _id;
			private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _activationState;
			private int _versionNumber;
       
		#endregion
        
		#region Data Members
		
			/// <summary>
			/// IsRequired=true makes DataContractSerializer throw a SerializationException when the
			/// Reference element is missing from incoming XML. An element present but marked nil
			/// still passes this check, so the property can still end up null.
			/// </summary>
			[DataMember(IsRequired=true)]
			public string Reference
			{		
				get { return _reference; }
				set { _reference = value; }
			}
			[DataMember(IsRequired=true)]
			public string Name
			{		
				get { return _name; }
				set { _name = value; }
			}
			/// <summary>
			/// Optional. If the element is omitted, the property stays null rather than taking the
			/// enum's first value.
			/// </summary>
			[DataMember(IsRequired=false)]
			public Nullable<CertificateTypeDataContract> CertificateType
			{		
				get { return _certificateType; }
				set { _certificateType = value; }
			}
			/// <summary>
			/// Optional strings such as OCSPLocation and PELDAVELAddress deserialize to null when
			/// their element is absent.
			/// </summary>
			[DataMember(IsRequired=false)]
			public string OCSPLocation
			{		
				get { return _oCSPLocation; }
				set { _oCSPLocation = value; }
			}
			[DataMember(IsRequired=false)]
			public string PELDAVELAddress
			{		
				get { return _peldaVelAddress; }
				set { _peldaVelAddress = value; }
			}
			/// <summary>
			/// ValidFrom and ValidTo are both optional and independent. Either may be null, and no
			/// code here checks that ValidFrom precedes ValidTo.
			/// </summary>
			[DataMember(IsRequired=false)]
			public Nullable<DateTime> ValidFrom
			{		
				get { return _validFrom; }
				set { _validFrom = value; }
			}
			[DataMember(IsRequired=false)]
			public Nullable<DateTime> ValidTo
			{		
				get { return _validTo; }
				set { _validTo = value; }
			}
			/// <summary>
			/// Every capability flag from RegisterUser through KeyEncipherment is a required bool.
			/// A sender must emit all of them explicitly. A missing flag fails deserialization
			/// instead of silently defaulting to false.
			/// </summary>
			[DataMember(IsRequired=true)]
			public bool RegisterUser
			{		
				get { return _registerUser; }
				set { _registerUser = value; }
			}
			[DataMember(IsRequired=true)]
			public bool RegisterCompany
			{		
				get { return _registerCompany; }
				set { _registerCompany = value; }
			}
			[DataMember(IsRequired=true)]
			public bool AuthenticateUser
			{		
				get { return _authenticateUser; }
				set { _authenticateUser = value; }
			}
			[DataMember(IsRequired=true)]
			public bool SignDocuments
			{		
				get { return _signDocuments; }
				set { _signDocuments = value; }
			}
			[DataMember(IsRequired=true)]
			public bool SignDocumentsWithRepresentation
			{		
				get { return _signDocumentsWithRepresentation; }
				set { _signDocumentsWithRepresentation = value; }
			}
			[DataMember(IsRequired=true)]
			public bool DataEncryption
			{		
				get { return _dataEncryption; }
				set { _dataEncryption = value; }
			}
			[DataMember(IsRequired=true)]
			public bool SecureEmail
			{		
				get { return _secureEmail; }
				set { _secureEmail = value; }
			}
			[DataMember(IsRequired=true)]
			public bool ClientAuthentication
			{		
				get { return _clientAuthentication; }
				set { _clientAuthentication = value; }
			}
			[DataMember(IsRequired=true)]
			public bool ServerAuthentication
			{		
				get { return _serverAuthentication; }
				set { _serverAuthentication = value; }
			}
			[DataMember(IsRequired=true)]
			public bool CodeSigning
			{		
				get { return _codeSigning; }
				set { _codeSigning = value; }
			}
			[DataMember(IsRequired=true)]
			public bool CertificateSigning
			{		
				get { return _certificateSigning; }
				set { _certificateSigning = value; }
			}
			[DataMember(IsRequired=true)]
			public bool OffLinePELDAVELSigning
			{		
				get { return _offLinePELDAVELSigning; }
				set { _offLinePELDAVELSigning = value; }
			}
			[DataMember(IsRequired=true)]
			public bool PELDAVELSigning
			{		
				get { return _peldaVelSigning; }
				set { _peldaVelSigning = value; }
			}
			[DataMember(IsRequired=true)]
			public bool DigitalSignature
			{		
				get { return _digitalSignature; }
				set { _digitalSignature = value; }
			}
			[DataMember(IsRequired=true)]
			public bool KeyAgreement
			{		
				get { return _keyAgreement; }
				set { _keyAgreement = value; }
			}
			[DataMember(IsRequired=true)]
			public bool NonRepudiation
			{		
				get { return _nonRepudiation; }
				set { _nonRepudiation = value; }
			}
			[DataMember(IsRequired=true)]
			public bool DocumentSigning
			{		
				get { return _documentSigning; }
				set { _documentSigning = value; }
			}
			[DataMember(IsRequired=true)]
			public bool KeyEncipherment
			{		
				get { return _keyEncipherment; }
				set { _keyEncipherment = value; }
			}
			/// <summary>
			/// Unlike the other flags, this one is an optional Nullable&lt;bool&gt;. Leaving it out
			/// yields null, which stays distinct from an explicit false.
			/// </summary>
			[DataMember(IsRequired=false)]
			public Nullable<bool> RequiresPassword
			{		
				get { return _requiresPassword; }
				set { _requiresPassword = value; }
			}
			/// <summary>
			/// Optional change list. When omitted, the property is null, so code reading it must
			/// check for null before iterating.
			/// </summary>
			[DataMember(IsRequired=false)]
			public Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateValidationRulesCUDListDataContract CertificateValidationRules
			{		
				get { return _certificateValidationRules; }
				set { _certificateValidationRules = value; }
			}
			[DataMember(IsRequired=false)]
			public Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateDriversCUDListDataContract Drivers
			{		
				get { return _drivers; }
				set { _drivers = value; }
			}
			/// <summary>
			/// Unlike the validation-rules and drivers lists, the issuers list is required as an
			/// element. A nil element still satisfies IsRequired, so the value can still be null.
			/// </summary>
			[DataMember(IsRequired=true)]
			public Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCUDListDataContract CertificateIssuers
			{		
				get { return _certificateIssuers; }
				set { _certificateIssuers = value; }
			}
			[DataMember(IsRequired=true)]
			public long Id
			{		
				get { return _id; }
				set { _id = value; }
			}
			[DataMember(IsRequired=true)]
			public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract ActivationState
			{		
				get { return _activationState; }
				set { _activationState = value; }
			}
			/// <summary>
			/// VersionNumber is required here. The Core file shows the same pattern, where only the
			/// update contract carries it.
			/// </summary>
			[DataMember(IsRequired=true)]
			public int VersionNumber
			{		
				get { return _versionNumber; }
				set { _versionNumber = value; }
			}
        
		#endregion
        
		#region Extended Data
			
			/// <summary>
			/// IExtensibleDataObject lets DataContractSerializer park XML elements this contract
			/// does not know in ExtensionData and write them back on reserialization.
			/// [NonSerialized] keeps the field out of [Serializable]-style serialization, which
			/// does not apply to DataContractSerializer.
			/// </summary>
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion     
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
	/// <summary>
	/// Update class generated for class Recognized Certificate
	/// </summary>
    [Serializable]
    [DataContract(Name="RecognizedCertificateUpdate", Namespace = "http://www.receiver.example/receiver/Certificatekb")]
	public class RecognizedCertificateUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateUpdateDataContractGenerated
	{
	}
}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{

	#region SubmitRecognizedCertificateRequestMessage

	/// <summary>
	/// A message contract, not a data contract. Only members marked MessageHeader or
	/// MessageBodyMember become parts of the SOAP message. ExtensionData carries neither attribute,
	/// so it never appears on the wire.
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		#region Private Members
		
			private Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateDataContract _recognizedCertificate;
       
		#endregion    
		#region Constructors
		
			/// <summary>
			/// Protected, so code outside this hierarchy has to create the message through one of
			/// the constructors that hands a caller or request info to RequestMessageDataContract.
			/// </summary>
			protected SubmitRecognizedCertificateRequestMessageGenerated()
			{
			}
			/// <summary>
			/// The caller object is passed unchanged to the RequestMessageDataContract constructor.
			/// This class adds no handling of its own.
			/// </summary>
			public SubmitRecognizedCertificateRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
			{
			}
			public SubmitRecognizedCertificateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
			{
			}
		#endregion      
		#region Data Members
		
			/// <summary>
			/// The whole certificate travels as a single body part. It is serialized with the
			/// RecognizedCertificateDataContract rules rather than the update contract above.
			/// </summary>
			[MessageBodyMember]
			public Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateDataContract RecognizedCertificate
			{		
				get { return _recognizedCertificate; }
				set { _recognizedCertificate = value; }
			}
        
		#endregion
        
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion     
	}

	#endregion 

	#region SubmitRecognizedCertificateResponseMessage

	/// <summary>
	/// Declares no constructor, so it gets an implicit public parameterless one, and a response can
	/// be created without caller information.
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private bool _success;
		
		#region Data Members
		
			/// <summary>
			/// A bool field starts as false, so a response sent without setting Success reports
			/// false.
			/// </summary>
			[MessageBodyMember]
			public bool Success
			{		
				get { return _success; }
				set { _success = value; }
			}
        
		#endregion
        
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion     
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
	/// <summary>
	/// Request class generated for operation Submit Recognized Certificate
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.SubmitRecognizedCertificateRequestMessageGenerated
	{
		#region Constructors
		
			/// <summary>
			/// The wrapper repeats all three constructors because C# does not inherit constructors.
			/// Without them, callers could not build the public type with a caller or request info.
			/// </summary>
			protected SubmitRecognizedCertificateRequestMessage() : base()
			{
			}
			public SubmitRecognizedCertificateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
			{
			}
			public SubmitRecognizedCertificateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
			{
			}
		#endregion        
	}

	/// <summary>
	/// Response class generated for operation Submit Recognized Certificate
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.SubmitRecognizedCertificateResponseMessageGenerated
	{
		/// <summary>
		/// Explicit public parameterless constructor. It only delegates to the implicit base one.
		/// </summary>
		public SubmitRecognizedCertificateResponseMessage()
		{
		}
	}
}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated
{

	#region SubmitRecognizedCertificateXMLRequestMessage

	/// <summary>
	/// Carries the certificate as raw XML text plus a separate reference string, instead of a typed
	/// object. Nothing in these classes parses or validates that XML.
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateXMLRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		#region Private Members
		
			private string _recognizedCertificateXML;
			private string _recognizedCertificateRef;
       
		#endregion    
		#region Constructors
		
			protected SubmitRecognizedCertificateXMLRequestMessageGenerated()
			{
			}
			public SubmitRecognizedCertificateXMLRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
			{
			}
			public SubmitRecognizedCertificateXMLRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
			{
			}
		#endregion      
		#region Data Members
		
			/// <summary>
			/// With no Order set, WCF lays out body parts alphabetically by name, so
			/// RecognizedCertificateRef is written before RecognizedCertificateXML whatever the
			/// declaration order.
			/// </summary>
			[MessageBodyMember]
			public string RecognizedCertificateXML
			{		
				get { return _recognizedCertificateXML; }
				set { _recognizedCertificateXML = value; }
			}
			[MessageBodyMember]
			public string RecognizedCertificateRef
			{		
				get { return _recognizedCertificateRef; }
				set { _recognizedCertificateRef = value; }
			}
        
		#endregion
        
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion     
	}

	#endregion 

	#region SubmitRecognizedCertificateXMLResponseMessage

	[MessageContract]
	public class SubmitRecognizedCertificateXMLResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		private bool _success;
		
		#region Data Members
		
			/// <summary>
			/// Has the same shape as the response for the typed submit. It remains a separate
			/// class, so each operation keeps its own message type.
			/// </summary>
			[MessageBodyMember]
			public bool Success
			{		
				get { return _success; }
				set { _success = value; }
			}
        
		#endregion
        
		#region Extended Data
			
			[NonSerialized] private ExtensionDataObject _extensionDataField;
			public ExtensionDataObject ExtensionData 
			{
				get { return _extensionDataField; }
				set { _extensionDataField = value; }
			}
		#endregion     
	}

	#endregion 

}

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
	/// <summary>
	/// Request class generated for operation Submit Recognized Certificate XML
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateXMLRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.SubmitRecognizedCertificateXMLRequestMessageGenerated
	{
		#region Constructors
		
			protected SubmitRecognizedCertificateXMLRequestMessage() : base()
			{
			}
			public SubmitRecognizedCertificateXMLRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
			{
			}
			public SubmitRecognizedCertificateXMLRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
			{
			}
		#endregion        
	}

	/// <summary>
	/// Response class generated for operation Submit Recognized Certificate XML
	/// </summary>
	[MessageContract]
	public class SubmitRecognizedCertificateXMLResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.SubmitRecognizedCertificateXMLResponseMessageGenerated
	{
		public SubmitRecognizedCertificateXMLResponseMessage()
		{
		}
	}
}
