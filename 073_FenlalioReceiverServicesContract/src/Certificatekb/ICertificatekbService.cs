/*
 * Declares the certificate service contract and the enumerations that travel in its messages. Each
 * operation takes one request message and returns one response message, and the interface extends
 * IService like the other service contracts in this project. Every enum here is a data contract
 * whose members go on the wire by name, so client and server must share the same member names.
 * Enum members carry no explicit values, so their numbers follow declaration order from zero. An
 * enum field that is never set therefore holds its first member.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Signaturedetail;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
	/// <summary>
	/// The Namespace given here becomes the XML namespace of the contract's messages, so changing
	/// it breaks clients built against the current value.
	/// </summary>
	[ServiceContract(Namespace = "http://www.procurement.example/vortalreceiver/Certificatekb")] 
	public interface ICertificatekbService : IService
	{
		/// <summary>
		/// No operation sets IsOneWay, so each call waits for its response message, even when the
		/// caller needs nothing back from it.
		/// </summary>
		[OperationContract()]
		PreValidateCertificateResponseMessage PreValidateCertificate(PreValidateCertificateRequestMessage request);

		[OperationContract()]
		SubmitRecognizedCertificateResponseMessage SubmitRecognizedCertificate(SubmitRecognizedCertificateRequestMessage request);

		[OperationContract()]
		CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request);

		[OperationContract()]
		RecognizedCertificateActivateResponseMessage RecognizedCertificateActivate(RecognizedCertificateActivateRequestMessage request);

		[OperationContract()]
		BusinessCertificateCreateXMLResponseMessage BusinessCertificateCreateXML(BusinessCertificateCreateXMLRequestMessage request);

		[OperationContract()]
		BusinessCertificateCreateResponseMessage BusinessCertificateCreate(BusinessCertificateCreateRequestMessage request);

		[OperationContract()]
		RecognizedCertificateDeactivateResponseMessage RecognizedCertificateDeactivate(RecognizedCertificateDeactivateRequestMessage request);

		[OperationContract()]
		DeleteRecognizedCertificateResponseMessage DeleteRecognizedCertificate(DeleteRecognizedCertificateRequestMessage request);

		[OperationContract()]
		GetCertificateInitDataResponseMessage GetCertificateInitData(GetCertificateInitDataRequestMessage request);

		[OperationContract()]
		SubmitRecognizedCertificateXMLResponseMessage SubmitRecognizedCertificateXML(SubmitRecognizedCertificateXMLRequestMessage request);


	}

	/// <summary>
	/// Each member needs EnumMember to be part of the contract, since a member left without it
	/// could not be sent. With no Value set, the wire name is the member name itself.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ActionTypeDataContract
	{
		[EnumMember]
		RegisterUser, 
		[EnumMember]
		RegisterCompany, 
		[EnumMember]
		AuthenticateUser, 
		[EnumMember]
		SignDocument, 
		[EnumMember]
		SignDocumentWithRepresentation, 
		[EnumMember]
		DataEncryption
	}

	/// <summary>
	/// Normal is 0, Qualified 1 and Representative 2, so a field of this type that is never
	/// assigned reads as Normal.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum CertificateQualificationTypeDataContract
	{
		[EnumMember]
		Normal, 
		[EnumMember]
		Qualified, 
		[EnumMember]
		Representative
	}

	[Serializable]
	[DataContract()]	
	public enum CertificateTypeDataContract
	{
		[EnumMember]
		Normal, 
		[EnumMember]
		CA
	}

	/// <summary>
	/// Members are sent by exactly these names. Short and long spellings listed side by side, such
	/// as DNQ and DNQUALIFIER or E and EMAILADDRESS, are separate values to the serializer.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum DistinguishedNamesDataContract
	{
		[EnumMember]
		C, 
		[EnumMember]
		CN, 
		[EnumMember]
		DC, 
		[EnumMember]
		DNQ, 
		[EnumMember]
		DNQUALIFIER, 
		[EnumMember]
		E, 
		[EnumMember]
		EMAILADDRESS, 
		[EnumMember]
		G, 
		[EnumMember]
		GENERATION, 
		[EnumMember]
		GIVENNAME, 
		[EnumMember]
		I, 
		[EnumMember]
		INITIALS, 
		[EnumMember]
		L, 
		[EnumMember]
		O, 
		[EnumMember]
		OU, 
		[EnumMember]
		SERIALNUMBER, 
		[EnumMember]
		SN, 
		[EnumMember]
		ST, 
		[EnumMember]
		STREET, 
		[EnumMember]
		T, 
		[EnumMember]
		TITLE, 
		[EnumMember]
		UID
	}

	/// <summary>
	/// Its 43 members are numbered in order, from ChainThumbprints at 0 to
	/// QualifiedCertificateStatements at 42. Inserting a member in the middle shifts every later
	/// number. The wire uses names, but any stored or cast integer values would change.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ExpressionRuleDataContract
	{
		[EnumMember]
		ChainThumbprints, 
		[EnumMember]
		Policies, 
		[EnumMember]
		KeyUsage, 
		[EnumMember]
		Version, 
		[EnumMember]
		Subject, 
		[EnumMember]
		Issuer, 
		[EnumMember]
		FullName, 
		[EnumMember]
		GivenName, 
		[EnumMember]
		SurName, 
		[EnumMember]
		Initials, 
		[EnumMember]
		CompanyName, 
		[EnumMember]
		Department, 
		[EnumMember]
		UserId, 
		[EnumMember]
		UserFiscalId, 
		[EnumMember]
		CompanyFiscalId, 
		[EnumMember]
		RepresentativeName, 
		[EnumMember]
		RepresentativeId, 
		[EnumMember]
		RepresentativeEmail, 
		[EnumMember]
		Entitlement, 
		[EnumMember]
		Title, 
		[EnumMember]
		SerialNumber, 
		[EnumMember]
		UserAddress, 
		[EnumMember]
		UserPostalCode, 
		[EnumMember]
		UserState, 
		[EnumMember]
		UserLocation, 
		[EnumMember]
		UserCity, 
		[EnumMember]
		UserCountry, 
		[EnumMember]
		UserEmail, 
		[EnumMember]
		CompanyAddress, 
		[EnumMember]
		CompanyPostalCode, 
		[EnumMember]
		CompanyState, 
		[EnumMember]
		CompanyLocation, 
		[EnumMember]
		CompanyCity, 
		[EnumMember]
		CompanyCountry, 
		[EnumMember]
		CompanyEmail, 
		[EnumMember]
		TermsOfUse, 
		[EnumMember]
		CertificateProfile, 
		[EnumMember]
		Generation, 
		[EnumMember]
		DomainComponent, 
		[EnumMember]
		DistinguishedNameQualifier, 
		[EnumMember]
		UID, 
		[EnumMember]
		OID, 
		[EnumMember]
		QualifiedCertificateStatements
	}

	/// <summary>
	/// The enum is not marked Flags, so one value holds exactly one usage. A certificate with
	/// several usages needs a collection of these values, not a bitwise combination.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum KeyUsageDataContract
	{
		[EnumMember]
		SecureEmail, 
		[EnumMember]
		ClientAuthentication, 
		[EnumMember]
		ServerAuthentication, 
		[EnumMember]
		CodeSigning, 
		[EnumMember]
		CertificateSigning, 
		[EnumMember]
		OffLinePELDAVELSigning, 
		[EnumMember]
		PELDAVELSigning, 
		[EnumMember]
		DigitalSignature, 
		[EnumMember]
		KeyAgreement, 
		[EnumMember]
		NonRepudiation, 
		[EnumMember]
		DocumentSigning, 
		[EnumMember]
		KeyEncipherment
	}

	/// <summary>
	/// Linux is 0, so an unassigned field of this type reads as Linux, not as an absent value.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum OperatingSystemDataContract
	{
		[EnumMember]
		Linux, 
		[EnumMember]
		Mac
	}

	/// <summary>
	/// Expired is 0 and Valid is 3, so an unassigned validity reads as Expired. A check must set
	/// Valid explicitly for it to be reported.
	/// </summary>
	[Serializable]
	[DataContract()]	
	public enum ValidityDataContract
	{
		[EnumMember]
		Expired, 
		[EnumMember]
		Revoked, 
		[EnumMember]
		Unknown, 
		[EnumMember]
		Valid
	}
}
