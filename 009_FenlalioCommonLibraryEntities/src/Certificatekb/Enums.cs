/*
 * Declares the certificate action, qualification, name attribute, key usage and validity choices.
 */
namespace Fenlalio.CommonLibrary.Entities.Certificatekb
	{
	public enum ActionTypeEnum
		{
		RegisterUser,
		RegisterCompany,
		AuthenticateUser,
		SignDocument,
		SignDocumentWithRepresentation,
		DataEncryption
		}

	public enum CertificateQualificationTypeEnum
		{
		Normal,
		Qualified,
		Representative,
		Undefined
		}

	/// <summary>
	/// Short and long attribute forms such as E and EMAILADDRESS are distinct members with distinct
	/// numbers.
	/// </summary>
	public enum DistinguishedNamesEnum
		{
		C,
		CN,
		DC,
		DNQ,
		DNQUALIFIER,
		E,
		EMAILADDRESS,
		G,
		GENERATION,
		GIVENNAME,
		I,
		INITIALS,
		L,
		O,
		OU,
		SERIALNUMBER,
		SN,
		ST,
		STREET,
		T,
		TITLE,
		UID
		}

	public enum KeyUsageEnum
		{
		SecureEmail,
		ClientAuthentication,
		ServerAuthentication,
		CodeSigning,
		CertificateSigning,
		OffLinePELDAVELSigning,
		PELDAVELSigning,
		DigitalSignature,
		KeyAgreement,
		NonRepudiation,
		DocumentSigning,
		KeyEncipherment
		}

	/// <summary>
	/// Expired is zero, so an unset ValidityEnum reads as Expired, not Unknown.
	/// </summary>
	public enum ValidityEnum
		{
		Expired,
		Revoked,
		Unknown,
		Valid
		}
	}
