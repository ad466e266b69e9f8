/*
 * Declares a certificate WCF contract and five data-contract enums. Three operations fetch by
 * thumbprint, by id or by user code, and one performs CUD on a business certificate, each as a
 * single request-reply message pair. Every enum numbers its members from 0 upward without gaps,
 * and each member is an EnumMember, so it travels by name. The zero member of each enum is
 * therefore what an unset field of that type holds.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb {
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA;
	// ----------------------------------------------------------------------

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ActionTypeDataContract : int {
		
		/// <summary>
		/// RegisterUser is 0, so an action field that was never assigned reads as RegisterUser
		/// rather than as no action at all.
		/// </summary>
		[EnumMember()]
		RegisterUser = 0,
		
		[EnumMember()]
		RegisterCompany = 1,
		
		[EnumMember()]
		AuthenticateUser = 2,
		
		[EnumMember()]
		SignDocument = 3,
		
		[EnumMember()]
		SignDocumentWithRepresentation = 4,
		
		[EnumMember()]
		DataEncryption = 5,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum CertificateQualificationTypeDataContract : int {
		
		/// <summary>
		/// Normal is the zero value and so the default for an unset qualification. Representative,
		/// at 2, comes after Qualified.
		/// </summary>
		[EnumMember()]
		Normal = 0,
		
		[EnumMember()]
		Qualified = 1,
		
		[EnumMember()]
		Representative = 2,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum DistinguishedNamesDataContract : int {
		
		/// <summary>
		/// Long and short spellings are separate members with their own values. DNQ (3) and
		/// DNQUALIFIER (4) compare unequal, so each must be matched on its own wherever these
		/// values are switched on.
		/// </summary>
		[EnumMember()]
		C = 0,
		
		[EnumMember()]
		CN = 1,
		
		[EnumMember()]
		DC = 2,
		
		[EnumMember()]
		DNQ = 3,
		
		[EnumMember()]
		DNQUALIFIER = 4,
		
		[EnumMember()]
		E = 5,
		
		[EnumMember()]
		EMAILADDRESS = 6,
		
		[EnumMember()]
		G = 7,
		
		[EnumMember()]
		GENERATION = 8,
		
		[EnumMember()]
		GIVENNAME = 9,
		
		[EnumMember()]
		I = 10,
		
		[EnumMember()]
		INITIALS = 11,
		
		[EnumMember()]
		L = 12,
		
		[EnumMember()]
		O = 13,
		
		[EnumMember()]
		OU = 14,
		
		[EnumMember()]
		SERIALNUMBER = 15,
		
		[EnumMember()]
		SN = 16,
		
		[EnumMember()]
		ST = 17,
		
		[EnumMember()]
		STREET = 18,
		
		[EnumMember()]
		T = 19,
		
		[EnumMember()]
		TITLE = 20,
		
		[EnumMember()]
		UID = 21,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum KeyUsageDataContract : int {
		
		/// <summary>
		/// Values run from 0 to 11 in sequence and the enum has no Flags attribute, so one value
		/// holds exactly one usage. For example, OR-ing ClientAuthentication (1) with
		/// ServerAuthentication (2) gives 3, which reads as CodeSigning.
		/// </summary>
		[EnumMember()]
		SecureEmail = 0,
		
		[EnumMember()]
		ClientAuthentication = 1,
		
		[EnumMember()]
		ServerAuthentication = 2,
		
		[EnumMember()]
		CodeSigning = 3,
		
		[EnumMember()]
		CertificateSigning = 4,
		
		[EnumMember()]
		OffLinePELDAVELSigning = 5,
		
		[EnumMember()]
		PELDAVELSigning = 6,
		
		[EnumMember()]
		DigitalSignature = 7,
		
		[EnumMember()]
		KeyAgreement = 8,
		
		[EnumMember()]
		NonRepudiation = 9,
		
		[EnumMember()]
		DocumentSigning = 10,
		
		[EnumMember()]
		KeyEncipherment = 11,

	}

	// ----------------------------------------------------------------------

	[System.Serializable]
	[DataContractAttribute()]
	public enum ValidityDataContract : int {
		
		/// <summary>
		/// Expired is 0, so a validity that was never filled in looks like Expired, not Unknown
		/// (2). Only Valid, at 3, marks a certificate as valid.
		/// </summary>
		[EnumMember()]
		Expired = 0,
		
		[EnumMember()]
		Revoked = 1,
		
		[EnumMember()]
		Unknown = 2,
		
		[EnumMember()]
		Valid = 3,

	}

	// ----------------------------------------------------------------------

	[ServiceContract(Namespace = "http://www.alnedex.example/commonlibrary/Certificatekb")]
	public interface ICertificatekbService : IService
	{

		/// <summary>
		/// The lookups by thumbprint, id and user code each have their own request and response
		/// types. All three are request-reply calls.
		/// </summary>
		[OperationContract()]
		GetByThumbprintResponseMessage GetByThumbprint(GetByThumbprintRequestMessage request);

		[OperationContract()]
		BusinessCertificateGetByIdResponseMessage BusinessCertificateGetById(BusinessCertificateGetByIdRequestMessage request);

		[OperationContract()]
		BusinessCertificateGetByUserCodeResponseMessage BusinessCertificateGetByUserCode(BusinessCertificateGetByUserCodeRequestMessage request);

		[OperationContract()]
		CUDBusinessCertificateResponseMessage CUDBusinessCertificate(CUDBusinessCertificateRequestMessage request);

	}
}
