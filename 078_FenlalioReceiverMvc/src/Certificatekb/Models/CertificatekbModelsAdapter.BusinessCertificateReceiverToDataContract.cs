/*
 * Converts a BusinessCertificateReceiverModel from the MVC layer into a
 * BusinessCertificateReceiverDataContract for the service contracts, as one part of the partial
 * CertificatekbModelsAdapter class. Each model field is a wrapper with a HasValue flag, and only
 * fields marked present are copied. Fields not marked present keep whatever default the new
 * contract gives them. After the field copy, ModelHelper.FillAuditData adds audit information
 * taken from the same model.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise it builds a fresh contract and fills it field
		/// by field, then adds audit data. The caller gets a new contract object each time, and
		/// nothing is written back to the model.
		/// </summary>
		public static BusinessCertificateReceiverDataContract Transform(BusinessCertificateReceiverModel model)
		{
			// Starting from null is what makes a null model come back as a null contract, because
			// the block below is then skipped.
			BusinessCertificateReceiverDataContract dataContract = null;

			if (model != null)
			{
				dataContract = new BusinessCertificateReceiverDataContract();

				// InternalUID is assigned directly, with no HasValue check. Unlike the wrapped
				// fields after it, it is therefore always transferred once the model is non-null.
				if (model != null)
					dataContract.InternalUID = model.InternalUID;
				// Each wrapped field is copied only when its wrapper object exists and reports
				// HasValue. For example, if Subject is null or has HasValue false,
				// dataContract.Subject keeps its constructor default instead of being overwritten.
				// This lets a partly filled model update only the fields it actually carries.
				if (model.Code != null && model.Code.HasValue) { dataContract.Code = model.Code.Value; }
				if (model.Subject != null && model.Subject.HasValue) { dataContract.Subject = model.Subject.Value; }
				if (model.Issuer != null && model.Issuer.HasValue) { dataContract.Issuer = model.Issuer.Value; }
				if (model.IssuersXML != null && model.IssuersXML.HasValue) { dataContract.IssuersXML = model.IssuersXML.Value; }
				if (model.FullName != null && model.FullName.HasValue) { dataContract.FullName = model.FullName.Value; }
				if (model.GivenName != null && model.GivenName.HasValue) { dataContract.GivenName = model.GivenName.Value; }
				if (model.SurName != null && model.SurName.HasValue) { dataContract.SurName = model.SurName.Value; }
				if (model.Initials != null && model.Initials.HasValue) { dataContract.Initials = model.Initials.Value; }
				if (model.CompanyName != null && model.CompanyName.HasValue) { dataContract.CompanyName = model.CompanyName.Value; }
				if (model.Department != null && model.Department.HasValue) { dataContract.Department = model.Department.Value; }
				if (model.UserId != null && model.UserId.HasValue) { dataContract.UserId = model.UserId.Value; }
				if (model.UserFiscalId != null && model.UserFiscalId.HasValue) { dataContract.UserFiscalId = model.UserFiscalId.Value; }
				if (model.CompanyFiscalId != null && model.CompanyFiscalId.HasValue) { dataContract.CompanyFiscalId = model.CompanyFiscalId.Value; }
				if (model.RepresentativeName != null && model.RepresentativeName.HasValue) { dataContract.RepresentativeName = model.RepresentativeName.Value; }
				if (model.RepresentativeId != null && model.RepresentativeId.HasValue) { dataContract.RepresentativeId = model.RepresentativeId.Value; }
				if (model.RepresentativeEmail != null && model.RepresentativeEmail.HasValue) { dataContract.RepresentativeEmail = model.RepresentativeEmail.Value; }
				// Entitlement and the other string-like fields in this run take a single .Value.
				// The wrapper's value is handed straight to the contract property.
				if (model.Entitlement != null && model.Entitlement.HasValue) { dataContract.Entitlement = model.Entitlement.Value; }
				if (model.Title != null && model.Title.HasValue) { dataContract.Title = model.Title.Value; }
				if (model.SerialNumber != null && model.SerialNumber.HasValue) { dataContract.SerialNumber = model.SerialNumber.Value; }
				if (model.UserAddress != null && model.UserAddress.HasValue) { dataContract.UserAddress = model.UserAddress.Value; }
				if (model.UserPostalCode != null && model.UserPostalCode.HasValue) { dataContract.UserPostalCode = model.UserPostalCode.Value; }
				if (model.UserState != null && model.UserState.HasValue) { dataContract.UserState = model.UserState.Value; }
				if (model.UserLocation != null && model.UserLocation.HasValue) { dataContract.UserLocation = model.UserLocation.Value; }
				if (model.UserCity != null && model.UserCity.HasValue) { dataContract.UserCity = model.UserCity.Value; }
				if (model.UserCountry != null && model.UserCountry.HasValue) { dataContract.UserCountry = model.UserCountry.Value; }
				if (model.UserEmail != null && model.UserEmail.HasValue) { dataContract.UserEmail = model.UserEmail.Value; }
				if (model.CompanyAddress != null && model.CompanyAddress.HasValue) { dataContract.CompanyAddress = model.CompanyAddress.Value; }
				if (model.CompanyPostalCode != null && model.CompanyPostalCode.HasValue) { dataContract.CompanyPostalCode = model.CompanyPostalCode.Value; }
				if (model.CompanyState != null && model.CompanyState.HasValue) { dataContract.CompanyState = model.CompanyState.Value; }
				if (model.CompanyLocation != null && model.CompanyLocation.HasValue) { dataContract.CompanyLocation = model.CompanyLocation.Value; }
				if (model.CompanyCity != null && model.CompanyCity.HasValue) { dataContract.CompanyCity = model.CompanyCity.Value; }
				if (model.CompanyCountry != null && model.CompanyCountry.HasValue) { dataContract.CompanyCountry = model.CompanyCountry.Value; }
				if (model.CompanyEmail != null && model.CompanyEmail.HasValue) { dataContract.CompanyEmail = model.CompanyEmail.Value; }
				if (model.TermsOfUse != null && model.TermsOfUse.HasValue) { dataContract.TermsOfUse = model.TermsOfUse.Value; }
				if (model.CertificateProfile != null && model.CertificateProfile.HasValue) { dataContract.CertificateProfile = model.CertificateProfile.Value; }
				if (model.Generation != null && model.Generation.HasValue) { dataContract.Generation = model.Generation.Value; }
				if (model.DomainComponent != null && model.DomainComponent.HasValue) { dataContract.DomainComponent = model.DomainComponent.Value; }
				if (model.DistinguishedNameQualifier != null && model.DistinguishedNameQualifier.HasValue) { dataContract.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value; }
				if (model.UID != null && model.UID.HasValue) { dataContract.UID = model.UID.Value; }
				// ValidFrom and the fields through Validity unwrap twice. The wrapper's Value
				// holds a further value, and the contract property takes the inner one. A field
				// reported as present here must also carry that inner value, or the second .Value
				// read is not meaningful.
				if (model.ValidFrom != null && model.ValidFrom.HasValue) { dataContract.ValidFrom = model.ValidFrom.Value.Value; }
				if (model.ValidTo != null && model.ValidTo.HasValue) { dataContract.ValidTo = model.ValidTo.Value.Value; }
				// The register, authenticate, sign and encryption permissions follow the same
				// double unwrap. Each permission is set on the contract only when the model marks
				// it present, so an absent permission keeps the contract's default.
				if (model.RegisterUser != null && model.RegisterUser.HasValue) { dataContract.RegisterUser = model.RegisterUser.Value.Value; }
				if (model.RegisterCompany != null && model.RegisterCompany.HasValue) { dataContract.RegisterCompany = model.RegisterCompany.Value.Value; }
				if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue) { dataContract.AuthenticateUser = model.AuthenticateUser.Value.Value; }
				if (model.SignDocuments != null && model.SignDocuments.HasValue) { dataContract.SignDocuments = model.SignDocuments.Value.Value; }
				if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue) { dataContract.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value; }
				if (model.DataEncryption != null && model.DataEncryption.HasValue) { dataContract.DataEncryption = model.DataEncryption.Value.Value; }
				if (model.IsRecognized != null && model.IsRecognized.HasValue) { dataContract.IsRecognized = model.IsRecognized.Value.Value; }
				if (model.Validity != null && model.Validity.HasValue) { dataContract.Validity = model.Validity.Value.Value; }
				// From CertificateSerialNumber to ThumbPrint the single-unwrap pattern resumes.
				// These values go straight across from the wrapper.
				if (model.CertificateSerialNumber != null && model.CertificateSerialNumber.HasValue) { dataContract.CertificateSerialNumber = model.CertificateSerialNumber.Value; }
				if (model.KeyUsage != null && model.KeyUsage.HasValue) { dataContract.KeyUsage = model.KeyUsage.Value; }
				if (model.OCSPLocation != null && model.OCSPLocation.HasValue) { dataContract.OCSPLocation = model.OCSPLocation.Value; }
				if (model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue) { dataContract.PELDAVELAddress = model.PELDAVELAddress.Value; }
				if (model.ThumbPrint != null && model.ThumbPrint.HasValue) { dataContract.ThumbPrint = model.ThumbPrint.Value; }
				// CertificateQualificationType is again unwrapped twice. Its model value wraps a
				// further value, like the dates and flags above.
				if (model.CertificateQualificationType != null && model.CertificateQualificationType.HasValue) { dataContract.CertificateQualificationType = model.CertificateQualificationType.Value.Value; }
				// BinaryData is assigned from the wrapper's Value in one step, the same as the
				// other single-unwrap fields.
				if (model.BinaryData != null && model.BinaryData.HasValue) { dataContract.BinaryData = model.BinaryData.Value; }
				// Id is unwrapped twice. When it is absent the contract keeps its default Id, so
				// the model alone does not set one.
				if (model.Id != null && model.Id.HasValue) { dataContract.Id = model.Id.Value.Value; }
				// Audit data is filled only after all field copies, and only for a non-null model.
				// It is taken from the same model instance that was just mapped.
				ModelHelper.FillAuditData(dataContract, model);
			}

			// The result is either null, for a null model, or a contract holding every present
			// field plus audit data.
			return dataContract;
		}
	}
}
