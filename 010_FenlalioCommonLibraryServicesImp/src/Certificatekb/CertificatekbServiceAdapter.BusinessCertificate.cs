/*
 * Builds a BusinessCertificate entity from a BusinessCertificateDataContract by copying it field
 * by field, and builds an EntityList of such entities from a list of contracts by reusing that
 * single-item conversion. The nested Validity and CertificateQualificationType values are passed
 * to other Transform overloads of this partial adapter, which are picked by the argument's type.
 * Both methods are static and keep no state between calls.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Certificatekb;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
	public partial class CertificatekbServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// A null contract yields null. Any other contract yields a new entity filled from it.
		/// </summary>
		public static BusinessCertificate Transform(BusinessCertificateDataContract dc)
		{
			BusinessCertificate businessCertificate = null;
			if (dc != null)
			{
				businessCertificate = new BusinessCertificate();
				// InternalUID is copied without a null check. A null value in the contract is
				// therefore copied onto the entity.
				businessCertificate.InternalUID = dc.InternalUID;
				// Only a positive Id calls MarkOld. For example, Id 42 calls it, while Id 0 or -1
				// leave the entity as its constructor made it. The test reads dc.Id, so setting
				// the entity's Id further down does not change this decision.
				if (dc.Id > 0L)
				{
					businessCertificate.MarkOld();
				}
				// Most reference-typed fields are assigned only when the contract value is
				// non-null. A null therefore leaves the entity's existing value in place instead
				// of overwriting it with null.
				if (dc.Code != null)
				{
					businessCertificate.Code = dc.Code;
				}
				// Subject and Issuer have no null guard, unlike the fields around them. A null in
				// the contract is copied straight onto the entity.
				businessCertificate.Subject = dc.Subject;
				businessCertificate.Issuer = dc.Issuer;
				if (dc.IssuersXML != null)
				{
					businessCertificate.IssuersXML = dc.IssuersXML;
				}
				if (dc.FullName != null)
				{
					businessCertificate.FullName = dc.FullName;
				}
				if (dc.GivenName != null)
				{
					businessCertificate.GivenName = dc.GivenName;
				}
				if (dc.SurName != null)
				{
					businessCertificate.SurName = dc.SurName;
				}
				if (dc.Initials != null)
				{
					businessCertificate.Initials = dc.Initials;
				}
				if (dc.CompanyName != null)
				{
					businessCertificate.CompanyName = dc.CompanyName;
				}
				if (dc.Department != null)
				{
					businessCertificate.Department = dc.Department;
				}
				if (dc.UserId != null)
				{
					businessCertificate.UserId = dc.UserId;
				}
				if (dc.UserFiscalId != null)
				{
					businessCertificate.UserFiscalId = dc.UserFiscalId;
				}
				if (dc.CompanyFiscalId != null)
				{
					businessCertificate.CompanyFiscalId = dc.CompanyFiscalId;
				}
				if (dc.RepresentativeName != null)
				{
					businessCertificate.RepresentativeName = dc.RepresentativeName;
				}
				if (dc.RepresentativeId != null)
				{
					businessCertificate.RepresentativeId = dc.RepresentativeId;
				}
				if (dc.RepresentativeEmail != null)
				{
					businessCertificate.RepresentativeEmail = dc.RepresentativeEmail;
				}
				if (dc.Entitlement != null)
				{
					businessCertificate.Entitlement = dc.Entitlement;
				}
				if (dc.Title != null)
				{
					businessCertificate.Title = dc.Title;
				}
				if (dc.SerialNumber != null)
				{
					businessCertificate.SerialNumber = dc.SerialNumber;
				}
				if (dc.UserAddress != null)
				{
					businessCertificate.UserAddress = dc.UserAddress;
				}
				if (dc.UserPostalCode != null)
				{
					businessCertificate.UserPostalCode = dc.UserPostalCode;
				}
				if (dc.UserState != null)
				{
					businessCertificate.UserState = dc.UserState;
				}
				if (dc.UserLocation != null)
				{
					businessCertificate.UserLocation = dc.UserLocation;
				}
				if (dc.UserCity != null)
				{
					businessCertificate.UserCity = dc.UserCity;
				}
				if (dc.UserCountry != null)
				{
					businessCertificate.UserCountry = dc.UserCountry;
				}
				if (dc.UserEmail != null)
				{
					businessCertificate.UserEmail = dc.UserEmail;
				}
				if (dc.CompanyAddress != null)
				{
					businessCertificate.CompanyAddress = dc.CompanyAddress;
				}
				if (dc.CompanyPostalCode != null)
				{
					businessCertificate.CompanyPostalCode = dc.CompanyPostalCode;
				}
				if (dc.CompanyState != null)
				{
					businessCertificate.CompanyState = dc.CompanyState;
				}
				if (dc.CompanyLocation != null)
				{
					businessCertificate.CompanyLocation = dc.CompanyLocation;
				}
				if (dc.CompanyCity != null)
				{
					businessCertificate.CompanyCity = dc.CompanyCity;
				}
				if (dc.CompanyCountry != null)
				{
					businessCertificate.CompanyCountry = dc.CompanyCountry;
				}
				if (dc.CompanyEmail != null)
				{
					businessCertificate.CompanyEmail = dc.CompanyEmail;
				}
				if (dc.TermsOfUse != null)
				{
					businessCertificate.TermsOfUse = dc.TermsOfUse;
				}
				if (dc.CertificateProfile != null)
				{
					businessCertificate.CertificateProfile = dc.CertificateProfile;
				}
				if (dc.Generation != null)
				{
					businessCertificate.Generation = dc.Generation;
				}
				if (dc.DomainComponent != null)
				{
					businessCertificate.DomainComponent = dc.DomainComponent;
				}
				if (dc.DistinguishedNameQualifier != null)
				{
					businessCertificate.DistinguishedNameQualifier = dc.DistinguishedNameQualifier;
				}
				if (dc.UID != null)
				{
					businessCertificate.UID = dc.UID;
				}
				// The dates and capability flags are copied without any check, so whatever the
				// contract holds, including defaults, reaches the entity.
				businessCertificate.ValidFrom = dc.ValidFrom;
				businessCertificate.ValidTo = dc.ValidTo;
				businessCertificate.RegisterUser = dc.RegisterUser;
				businessCertificate.RegisterCompany = dc.RegisterCompany;
				businessCertificate.AuthenticateUser = dc.AuthenticateUser;
				businessCertificate.SignDocuments = dc.SignDocuments;
				businessCertificate.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
				businessCertificate.DataEncryption = dc.DataEncryption;
				businessCertificate.IsRecognized = dc.IsRecognized;
				// Nullable booleans such as this one are assigned only when HasValue is true. A
				// contract value of null keeps the entity's current value, while true or false
				// overwrite it.
				bool? requiresPassword = dc.RequiresPassword;
				if (requiresPassword.HasValue)
				{
					businessCertificate.RequiresPassword = dc.RequiresPassword;
				}
				// The nested validity object is converted by the Transform overload that accepts
				// its type, not copied by reference.
				businessCertificate.Validity = Transform(dc.Validity);
				businessCertificate.CertificateSerialNumber = dc.CertificateSerialNumber;
				businessCertificate.KeyUsage = dc.KeyUsage;
				if (dc.OCSPLocation != null)
				{
					businessCertificate.OCSPLocation = dc.OCSPLocation;
				}
				if (dc.PELDAVELAddress != null)
				{
					businessCertificate.PELDAVELAddress = dc.PELDAVELAddress;
				}
				// ThumbPrint is copied without a null guard, whereas the OCSPLocation and
				// PELDAVELAddress values just above are guarded.
				businessCertificate.ThumbPrint = dc.ThumbPrint;
				// The qualification type goes through its own Transform overload, like Validity.
				businessCertificate.CertificateQualificationType = Transform(dc.CertificateQualificationType);
				if (dc.BinaryData != null)
				{
					businessCertificate.BinaryData = dc.BinaryData;
				}
				bool? otherValidation = dc.OtherValidation;
				if (otherValidation.HasValue)
				{
					businessCertificate.OtherValidation = dc.OtherValidation;
				}
				if (dc.OtherValidationMessage != null)
				{
					businessCertificate.OtherValidationMessage = dc.OtherValidationMessage;
				}
				bool? loginWithCertificateWithoutProperValidation = dc.LoginWithCertificateWithoutProperValidation;
				if (loginWithCertificateWithoutProperValidation.HasValue)
				{
					businessCertificate.LoginWithCertificateWithoutProperValidation = dc.LoginWithCertificateWithoutProperValidation;
				}
				if (dc.NoCRLorOCSP.HasValue)
				{
					businessCertificate.NoCRLorOCSP = dc.NoCRLorOCSP;
				}
				// Id is assigned near the end, but MarkOld was already decided from the contract's
				// Id, so placing this line later has no effect on that decision.
				businessCertificate.Id = dc.Id;
				// A null SignatureBusinessCertificateId in the contract leaves the entity's value
				// unchanged.
				if (dc.SignatureBusinessCertificateId.HasValue)
				{
					businessCertificate.SignatureBusinessCertificateId = dc.SignatureBusinessCertificateId;
				}
				// VersionNumber is copied unconditionally.
				businessCertificate.VersionNumber = dc.VersionNumber;
			}
			return businessCertificate;
		}

		/// <summary>
		/// Each element of the list is handed to the single-item Transform above, so the null
		/// handling and MarkOld rule apply per element. The base helper assembles the results into
		/// the EntityList.
		/// </summary>
		public static EntityList<BusinessCertificate> Transform(CustomListDataContract<BusinessCertificateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, (BusinessCertificateDataContract dc) => Transform(dc));
		}
	}
}
