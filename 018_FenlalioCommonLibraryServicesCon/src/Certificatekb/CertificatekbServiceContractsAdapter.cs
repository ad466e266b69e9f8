/*
 * Converts business certificate data contracts into the create and update shapes that the
 * certificate create/update/delete request carries. The list overloads return exactly the types of
 * its EntitiesToCreate and EntitiesToUpdate members. Each list overload calls its single-item
 * overload once per element, in list order, and keeps the source list's HasMoreEntities flag. Null
 * input, and an empty list, both yield null rather than an empty contract, so callers must expect
 * null. The create and update mappings copy the same properties, except that only the update
 * mapping carries VersionNumber.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
	public static class CertificatekbServiceContractsAdapter
	{
				/// <summary>
				/// Builds a new create contract by assigning each listed property from the source,
				/// one by one. A null source returns null and never throws. No property is
				/// converted or checked; values pass through unchanged.
				/// </summary>
				public static BusinessCertificateCreateDataContract TransformToCreateAttributeGroup(BusinessCertificateDataContract ent)
		{
			BusinessCertificateCreateDataContract data = null;
			// This outer check is what makes every following assignment reachable only with a
			// non-null source.
			if (ent != null)
			{
				data = new BusinessCertificateCreateDataContract();
			
				// Without braces, this check governs only the InternalUID assignment; the
				// remaining assignments run because the outer check already passed.
				if (ent!=null)
					data.InternalUID = ent.InternalUID;
								data.Code = ent.Code;
								data.Subject = ent.Subject;
								data.Issuer = ent.Issuer;
								data.IssuersXML = ent.IssuersXML;
								data.FullName = ent.FullName;
								data.GivenName = ent.GivenName;
								data.SurName = ent.SurName;
								data.Initials = ent.Initials;
								data.CompanyName = ent.CompanyName;
								data.Department = ent.Department;
								data.UserId = ent.UserId;
								data.UserFiscalId = ent.UserFiscalId;
								data.CompanyFiscalId = ent.CompanyFiscalId;
								data.RepresentativeName = ent.RepresentativeName;
								data.RepresentativeId = ent.RepresentativeId;
								data.RepresentativeEmail = ent.RepresentativeEmail;
								data.Entitlement = ent.Entitlement;
								data.Title = ent.Title;
								data.SerialNumber = ent.SerialNumber;
								data.UserAddress = ent.UserAddress;
								data.UserPostalCode = ent.UserPostalCode;
								data.UserState = ent.UserState;
								data.UserLocation = ent.UserLocation;
								data.UserCity = ent.UserCity;
								data.UserCountry = ent.UserCountry;
								data.UserEmail = ent.UserEmail;
								data.CompanyAddress = ent.CompanyAddress;
								data.CompanyPostalCode = ent.CompanyPostalCode;
								data.CompanyState = ent.CompanyState;
								data.CompanyLocation = ent.CompanyLocation;
								data.CompanyCity = ent.CompanyCity;
								data.CompanyCountry = ent.CompanyCountry;
								data.CompanyEmail = ent.CompanyEmail;
								data.TermsOfUse = ent.TermsOfUse;
								data.CertificateProfile = ent.CertificateProfile;
								data.Generation = ent.Generation;
								data.DomainComponent = ent.DomainComponent;
								data.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
								data.UID = ent.UID;
								data.ValidFrom = ent.ValidFrom;
								data.ValidTo = ent.ValidTo;
								data.RegisterUser = ent.RegisterUser;
								data.RegisterCompany = ent.RegisterCompany;
								data.AuthenticateUser = ent.AuthenticateUser;
								data.SignDocuments = ent.SignDocuments;
								data.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
								data.DataEncryption = ent.DataEncryption;
								data.IsRecognized = ent.IsRecognized;
								data.RequiresPassword = ent.RequiresPassword;
								data.Validity = ent.Validity;
								data.CertificateSerialNumber = ent.CertificateSerialNumber;
								data.KeyUsage = ent.KeyUsage;
								data.OCSPLocation = ent.OCSPLocation;
								data.PELDAVELAddress = ent.PELDAVELAddress;
								data.ThumbPrint = ent.ThumbPrint;
								data.CertificateQualificationType = ent.CertificateQualificationType;
								data.BinaryData = ent.BinaryData;
								data.OtherValidation = ent.OtherValidation;
								data.OtherValidationMessage = ent.OtherValidationMessage;
								data.LoginWithCertificateWithoutProperValidation = ent.LoginWithCertificateWithoutProperValidation;
								data.NoCRLorOCSP = ent.NoCRLorOCSP;
								// Id travels with the create contract, so whatever identifier the
								// source holds reaches the create request unchanged.
								data.Id = ent.Id;
								data.SignatureBusinessCertificateId = ent.SignatureBusinessCertificateId;
											}
			return data;
		}

		/// <summary>
		/// Resolved over the single-item overload by argument type, and called with a CustomList.
		/// For example, a three-item list with HasMoreEntities set returns a contract holding three
		/// converted items with the flag still set.
		/// </summary>
		public static CustomListDataContract<BusinessCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessCertificateDataContract> ents)
		{
			CustomListDataContract<BusinessCertificateCreateDataContract> data = null;
			// Both null and Count == 0 fall through to return null. Callers that assign this to
			// EntitiesToCreate therefore send no list at all for an empty input.
			if (ents != null && ents.Count > 0)
			{
				data = new CustomListDataContract<BusinessCertificateCreateDataContract>() { Items = new CustomList<BusinessCertificateCreateDataContract>() };
				// Copied before the loop so the paging flag survives even though only the items
				// are converted.
				data.HasMoreEntities = ents.HasMoreEntities;
				// A null element is passed to the single-item overload, which returns null, so the
				// output list gets a null entry at the same position.
				foreach (BusinessCertificateDataContract dc in ents)
				{
					data.Items.Add(TransformToCreateAttributeGroup(dc));
				}
			}
			return data;
		}
				/// <summary>
				/// Same property copy as the create mapping, plus VersionNumber. Keep the two lists
				/// of assignments in step when a property is added to the source contract. A null
				/// source returns null.
				/// </summary>
				public static BusinessCertificateUpdateDataContract TransformToUpdateAttributeGroup(BusinessCertificateDataContract ent)
		{
			BusinessCertificateUpdateDataContract data = null;
			if (ent != null)
			{
				data = new BusinessCertificateUpdateDataContract();
			
				if (ent!=null)
					data.InternalUID = ent.InternalUID;
								data.Code = ent.Code;
								data.Subject = ent.Subject;
								data.Issuer = ent.Issuer;
								data.IssuersXML = ent.IssuersXML;
								data.FullName = ent.FullName;
								data.GivenName = ent.GivenName;
								data.SurName = ent.SurName;
								data.Initials = ent.Initials;
								data.CompanyName = ent.CompanyName;
								data.Department = ent.Department;
								data.UserId = ent.UserId;
								data.UserFiscalId = ent.UserFiscalId;
								data.CompanyFiscalId = ent.CompanyFiscalId;
								data.RepresentativeName = ent.RepresentativeName;
								data.RepresentativeId = ent.RepresentativeId;
								data.RepresentativeEmail = ent.RepresentativeEmail;
								data.Entitlement = ent.Entitlement;
								data.Title = ent.Title;
								data.SerialNumber = ent.SerialNumber;
								data.UserAddress = ent.UserAddress;
								data.UserPostalCode = ent.UserPostalCode;
								data.UserState = ent.UserState;
								data.UserLocation = ent.UserLocation;
								data.UserCity = ent.UserCity;
								data.UserCountry = ent.UserCountry;
								data.UserEmail = ent.UserEmail;
								data.CompanyAddress = ent.CompanyAddress;
								data.CompanyPostalCode = ent.CompanyPostalCode;
								data.CompanyState = ent.CompanyState;
								data.CompanyLocation = ent.CompanyLocation;
								data.CompanyCity = ent.CompanyCity;
								data.CompanyCountry = ent.CompanyCountry;
								data.CompanyEmail = ent.CompanyEmail;
								data.TermsOfUse = ent.TermsOfUse;
								data.CertificateProfile = ent.CertificateProfile;
								data.Generation = ent.Generation;
								data.DomainComponent = ent.DomainComponent;
								data.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
								data.UID = ent.UID;
								data.ValidFrom = ent.ValidFrom;
								data.ValidTo = ent.ValidTo;
								data.RegisterUser = ent.RegisterUser;
								data.RegisterCompany = ent.RegisterCompany;
								data.AuthenticateUser = ent.AuthenticateUser;
								data.SignDocuments = ent.SignDocuments;
								data.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
								data.DataEncryption = ent.DataEncryption;
								data.IsRecognized = ent.IsRecognized;
								data.RequiresPassword = ent.RequiresPassword;
								data.Validity = ent.Validity;
								data.CertificateSerialNumber = ent.CertificateSerialNumber;
								data.KeyUsage = ent.KeyUsage;
								data.OCSPLocation = ent.OCSPLocation;
								data.PELDAVELAddress = ent.PELDAVELAddress;
								data.ThumbPrint = ent.ThumbPrint;
								data.CertificateQualificationType = ent.CertificateQualificationType;
								data.BinaryData = ent.BinaryData;
								data.OtherValidation = ent.OtherValidation;
								data.OtherValidationMessage = ent.OtherValidationMessage;
								data.LoginWithCertificateWithoutProperValidation = ent.LoginWithCertificateWithoutProperValidation;
								data.NoCRLorOCSP = ent.NoCRLorOCSP;
								data.Id = ent.Id;
								data.SignatureBusinessCertificateId = ent.SignatureBusinessCertificateId;
								// Only the update mapping copies VersionNumber. The create
								// contract receives no version value from this adapter.
								data.VersionNumber = ent.VersionNumber;
								}
			return data;
		}

		/// <summary>
		/// Mirrors the create list overload: null or empty input gives null, elements keep their
		/// order, and HasMoreEntities is copied across. Each item goes through the single-item
		/// update overload.
		/// </summary>
		public static CustomListDataContract<BusinessCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCertificateDataContract> ents)
		{
			CustomListDataContract<BusinessCertificateUpdateDataContract> data = null;
			if (ents != null && ents.Count > 0)
			{
				data = new CustomListDataContract<BusinessCertificateUpdateDataContract>() { Items = new CustomList<BusinessCertificateUpdateDataContract>() };
				data.HasMoreEntities = ents.HasMoreEntities;
				foreach (BusinessCertificateDataContract dc in ents)
				{
					// A null source element becomes a null entry here as well.
					data.Items.Add(TransformToUpdateAttributeGroup(dc));
				}
			}
			return data;
		}
	}
}
