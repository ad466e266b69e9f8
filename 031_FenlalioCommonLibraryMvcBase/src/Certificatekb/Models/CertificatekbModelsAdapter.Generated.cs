/*
 * Copies a certificate creation data contract into a BusinessCertificateModel field by field,
 * creating a new model when the caller passes none. Each model property is a pair with Value and
 * OriginalValue, and every copy sets OriginalValue straight after Value, so the two match once the
 * copy is done. Some fields are copied without any check and can overwrite existing entries with
 * null or default values. Others are copied only when the contract's value is non-null or
 * HasValue, so a reused model keeps its earlier entries for those. The model is changed in place
 * and returned.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	/// <summary>
	/// This partial class contains Transformation methods for Certificatekb models adapter
	/// </summary>
	public static partial class CertificatekbModelsAdapter
	{
    
		#region Transformation Methods    
    
		#region public static BusinessCertificateModel Transform(BusinessCertificateModel model, BusinessCertificateCreateDataContract dc)
		/// <summary>
		/// Transforms BusinessCertificateCreateDataContract in to BusinessCertificateModel
		/// </summary>
		/// <param name="dc">Source BusinessCertificateCreateDataContract data contract with data to transform</param>
		/// <returns>Returns BusinessCertificateModel filled with data from input data contract dc</returns>  
		public static BusinessCertificateModel Transform(BusinessCertificateModel model, BusinessCertificateCreateDataContract dc)
		{
			// When dc is null nothing is copied and the model argument is returned as passed. If
			// the caller also passed null, the result is null, so callers must check it before
			// use.
			if (dc != null)
			{
	            //transform model from datacontract
				if (model == null)
					model = new BusinessCertificateModel();
				// InternalUID is assigned directly, not as a Value and OriginalValue pair, so no
				// baseline is recorded for it.
				model.InternalUID = dc.InternalUID;

				// Id is copied with no check. On a reused model the contract's Id always replaces
				// the old one.
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue leaves the pair equal, so a comparison of the
				// two right after this method finds no difference for this field.
				model.Id.OriginalValue = model.Id.Value;

				// This is the guarded form used for most text fields. For example, if a reused
				// model has Code "A" and dc.Code is null, both Value and OriginalValue stay "A".
				// On a new model they keep whatever BusinessCertificateModel sets up.
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}

				// Subject and Issuer have no null check, so a null in the contract clears any
				// earlier value held by a reused model.
				model.Subject.Value = dc.Subject;
				model.Subject.OriginalValue = model.Subject.Value;

				model.Issuer.Value = dc.Issuer;
				model.Issuer.OriginalValue = model.Issuer.Value;

				// IssuersXML and every field down to UID follow the null-guarded form. A missing
				// entry leaves the model's current pair as it is.
				if (dc.IssuersXML != null)
				{
					model.IssuersXML.Value = dc.IssuersXML;
					model.IssuersXML.OriginalValue = model.IssuersXML.Value;
				}

				if (dc.FullName != null)
				{
					model.FullName.Value = dc.FullName;
					model.FullName.OriginalValue = model.FullName.Value;
				}

				if (dc.GivenName != null)
				{
					model.GivenName.Value = dc.GivenName;
					model.GivenName.OriginalValue = model.GivenName.Value;
				}

				if (dc.SurName != null)
				{
					model.SurName.Value = dc.SurName;
					model.SurName.OriginalValue = model.SurName.Value;
				}

				if (dc.Initials != null)
				{
					model.Initials.Value = dc.Initials;
					model.Initials.OriginalValue = model.Initials.Value;
				}

				if (dc.CompanyName != null)
				{
					model.CompanyName.Value = dc.CompanyName;
					model.CompanyName.OriginalValue = model.CompanyName.Value;
				}

				if (dc.Department != null)
				{
					model.Department.Value = dc.Department;
					model.Department.OriginalValue = model.Department.Value;
				}

				if (dc.UserId != null)
				{
					model.UserId.Value = dc.UserId;
					model.UserId.OriginalValue = model.UserId.Value;
				}

				if (dc.UserFiscalId != null)
				{
					model.UserFiscalId.Value = dc.UserFiscalId;
					model.UserFiscalId.OriginalValue = model.UserFiscalId.Value;
				}

				if (dc.CompanyFiscalId != null)
				{
					model.CompanyFiscalId.Value = dc.CompanyFiscalId;
					model.CompanyFiscalId.OriginalValue = model.CompanyFiscalId.Value;
				}

				if (dc.RepresentativeName != null)
				{
					model.RepresentativeName.Value = dc.RepresentativeName;
					model.RepresentativeName.OriginalValue = model.RepresentativeName.Value;
				}

				if (dc.RepresentativeId != null)
				{
					model.RepresentativeId.Value = dc.RepresentativeId;
					model.RepresentativeId.OriginalValue = model.RepresentativeId.Value;
				}

				if (dc.RepresentativeEmail != null)
				{
					model.RepresentativeEmail.Value = dc.RepresentativeEmail;
					model.RepresentativeEmail.OriginalValue = model.RepresentativeEmail.Value;
				}

				if (dc.Entitlement != null)
				{
					model.Entitlement.Value = dc.Entitlement;
					model.Entitlement.OriginalValue = model.Entitlement.Value;
				}

				if (dc.Title != null)
				{
					model.Title.Value = dc.Title;
					model.Title.OriginalValue = model.Title.Value;
				}

				if (dc.SerialNumber != null)
				{
					model.SerialNumber.Value = dc.SerialNumber;
					model.SerialNumber.OriginalValue = model.SerialNumber.Value;
				}

				if (dc.UserAddress != null)
				{
					model.UserAddress.Value = dc.UserAddress;
					model.UserAddress.OriginalValue = model.UserAddress.Value;
				}

				if (dc.UserPostalCode != null)
				{
					model.UserPostalCode.Value = dc.UserPostalCode;
					model.UserPostalCode.OriginalValue = model.UserPostalCode.Value;
				}

				if (dc.UserState != null)
				{
					model.UserState.Value = dc.UserState;
					model.UserState.OriginalValue = model.UserState.Value;
				}

				if (dc.UserLocation != null)
				{
					model.UserLocation.Value = dc.UserLocation;
					model.UserLocation.OriginalValue = model.UserLocation.Value;
				}

				if (dc.UserCity != null)
				{
					model.UserCity.Value = dc.UserCity;
					model.UserCity.OriginalValue = model.UserCity.Value;
				}

				if (dc.UserCountry != null)
				{
					model.UserCountry.Value = dc.UserCountry;
					model.UserCountry.OriginalValue = model.UserCountry.Value;
				}

				if (dc.UserEmail != null)
				{
					model.UserEmail.Value = dc.UserEmail;
					model.UserEmail.OriginalValue = model.UserEmail.Value;
				}

				if (dc.CompanyAddress != null)
				{
					model.CompanyAddress.Value = dc.CompanyAddress;
					model.CompanyAddress.OriginalValue = model.CompanyAddress.Value;
				}

				if (dc.CompanyPostalCode != null)
				{
					model.CompanyPostalCode.Value = dc.CompanyPostalCode;
					model.CompanyPostalCode.OriginalValue = model.CompanyPostalCode.Value;
				}

				if (dc.CompanyState != null)
				{
					model.CompanyState.Value = dc.CompanyState;
					model.CompanyState.OriginalValue = model.CompanyState.Value;
				}

				if (dc.CompanyLocation != null)
				{
					model.CompanyLocation.Value = dc.CompanyLocation;
					model.CompanyLocation.OriginalValue = model.CompanyLocation.Value;
				}

				if (dc.CompanyCity != null)
				{
					model.CompanyCity.Value = dc.CompanyCity;
					model.CompanyCity.OriginalValue = model.CompanyCity.Value;
				}

				if (dc.CompanyCountry != null)
				{
					model.CompanyCountry.Value = dc.CompanyCountry;
					model.CompanyCountry.OriginalValue = model.CompanyCountry.Value;
				}

				if (dc.CompanyEmail != null)
				{
					model.CompanyEmail.Value = dc.CompanyEmail;
					model.CompanyEmail.OriginalValue = model.CompanyEmail.Value;
				}

				if (dc.TermsOfUse != null)
				{
					model.TermsOfUse.Value = dc.TermsOfUse;
					model.TermsOfUse.OriginalValue = model.TermsOfUse.Value;
				}

				if (dc.CertificateProfile != null)
				{
					model.CertificateProfile.Value = dc.CertificateProfile;
					model.CertificateProfile.OriginalValue = model.CertificateProfile.Value;
				}

				if (dc.Generation != null)
				{
					model.Generation.Value = dc.Generation;
					model.Generation.OriginalValue = model.Generation.Value;
				}

				if (dc.DomainComponent != null)
				{
					model.DomainComponent.Value = dc.DomainComponent;
					model.DomainComponent.OriginalValue = model.DomainComponent.Value;
				}

				if (dc.DistinguishedNameQualifier != null)
				{
					model.DistinguishedNameQualifier.Value = dc.DistinguishedNameQualifier;
					model.DistinguishedNameQualifier.OriginalValue = model.DistinguishedNameQualifier.Value;
				}

				if (dc.UID != null)
				{
					model.UID.Value = dc.UID;
					model.UID.OriginalValue = model.UID.Value;
				}

				// ValidFrom through IsRecognized are copied with no check. Whatever the contract
				// holds, including defaults, becomes both Value and OriginalValue.
				model.ValidFrom.Value = dc.ValidFrom;
				model.ValidFrom.OriginalValue = model.ValidFrom.Value;

				model.ValidTo.Value = dc.ValidTo;
				model.ValidTo.OriginalValue = model.ValidTo.Value;

				model.RegisterUser.Value = dc.RegisterUser;
				model.RegisterUser.OriginalValue = model.RegisterUser.Value;

				model.RegisterCompany.Value = dc.RegisterCompany;
				model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;

				model.AuthenticateUser.Value = dc.AuthenticateUser;
				model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;

				model.SignDocuments.Value = dc.SignDocuments;
				model.SignDocuments.OriginalValue = model.SignDocuments.Value;

				model.SignDocumentsWithRepresentation.Value = dc.SignDocumentsWithRepresentation;
				model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;

				model.DataEncryption.Value = dc.DataEncryption;
				model.DataEncryption.OriginalValue = model.DataEncryption.Value;

				model.IsRecognized.Value = dc.IsRecognized;
				model.IsRecognized.OriginalValue = model.IsRecognized.Value;

				// RequiresPassword is tested with HasValue. A contract value of null keeps the
				// model's earlier setting, so this method cannot reset the flag to null.
				if (dc.RequiresPassword.HasValue)
				{
					model.RequiresPassword.Value = dc.RequiresPassword;
					model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
				}

				// Validity, CertificateSerialNumber and KeyUsage are copied with no check and
				// always replace earlier values.
				model.Validity.Value = dc.Validity;
				model.Validity.OriginalValue = model.Validity.Value;

				model.CertificateSerialNumber.Value = dc.CertificateSerialNumber;
				model.CertificateSerialNumber.OriginalValue = model.CertificateSerialNumber.Value;

				model.KeyUsage.Value = dc.KeyUsage;
				model.KeyUsage.OriginalValue = model.KeyUsage.Value;

				// The revocation-check locations are optional. A missing OCSP or PELDAVEL address keeps
				// the model's existing entry.
				if (dc.OCSPLocation != null)
				{
					// Only this branch writes the OCSP location, and the baseline is set right
					// after so the pair stays equal.
					model.OCSPLocation.Value = dc.OCSPLocation;
					model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
				}

				if (dc.PELDAVELAddress != null)
				{
					// The PELDAVEL address follows the same order as the OCSP location: Value
					// first, then OriginalValue copied from it.
					model.PELDAVELAddress.Value = dc.PELDAVELAddress;
					model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
				}

				// ThumbPrint and CertificateQualificationType are copied with no check, so a
				// reused model always takes the contract's values even when they are null or
				// default.
				model.ThumbPrint.Value = dc.ThumbPrint;
				model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;

				model.CertificateQualificationType.Value = dc.CertificateQualificationType;
				model.CertificateQualificationType.OriginalValue = model.CertificateQualificationType.Value;

				// BinaryData is guarded by a null test. A contract without binary data leaves any
				// bytes already held by a reused model in both Value and OriginalValue.
				if (dc.BinaryData != null)
				{
					model.BinaryData.Value = dc.BinaryData;
					model.BinaryData.OriginalValue = model.BinaryData.Value;
				}

				// OtherValidation is tested with HasValue. For example, if a reused model holds
				// true and dc.OtherValidation is null, the model still reports true afterwards.
				if (dc.OtherValidation.HasValue)
				{
					model.OtherValidation.Value = dc.OtherValidation;
					model.OtherValidation.OriginalValue = model.OtherValidation.Value;
				}

				// OtherValidationMessage is guarded separately from OtherValidation. A message can
				// remain from an earlier load even when the flag above was replaced, and the
				// reverse can also happen.
				if (dc.OtherValidationMessage != null)
				{
					model.OtherValidationMessage.Value = dc.OtherValidationMessage;
					model.OtherValidationMessage.OriginalValue = model.OtherValidationMessage.Value;
				}

				// The LoginWithCertificateWithoutProperValidation flag is only written when the
				// contract carries a value. Without one, the model keeps its earlier setting.
				if (dc.LoginWithCertificateWithoutProperValidation.HasValue)
				{
					model.LoginWithCertificateWithoutProperValidation.Value = dc.LoginWithCertificateWithoutProperValidation;
					model.LoginWithCertificateWithoutProperValidation.OriginalValue = model.LoginWithCertificateWithoutProperValidation.Value;
				}

				// NoCRLorOCSP follows the same HasValue rule. A null from the contract never
				// clears a flag already in the model.
				if (dc.NoCRLorOCSP.HasValue)
				{
					model.NoCRLorOCSP.Value = dc.NoCRLorOCSP;
					model.NoCRLorOCSP.OriginalValue = model.NoCRLorOCSP.Value;
				}

				// SignatureBusinessCertificateId is only set when present. A null from the
				// contract leaves any existing link in place, so this method cannot remove it.
				if (dc.SignatureBusinessCertificateId.HasValue)
				{
					model.SignatureBusinessCertificateId.Value = dc.SignatureBusinessCertificateId;
					model.SignatureBusinessCertificateId.OriginalValue = model.SignatureBusinessCertificateId.Value;
				}

			}
            // The returned object is the same instance the caller passed, or the one created
            // above. Callers holding the original reference see all the changes without using the
            // return value.
            return model;
		}
		#endregion



		#endregion
	}
}
