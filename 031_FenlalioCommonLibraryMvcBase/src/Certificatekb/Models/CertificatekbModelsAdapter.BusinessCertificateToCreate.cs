/*
 * Copies a certificate view model into the data contract used for a create request, one property
 * at a time. The single method reads each model property as a wrapper object that says whether it
 * carries a value and, if so, gives that value. Only wrappers that are present and report a value
 * are copied. Contract properties whose wrapper is null or empty keep whatever the contract's
 * constructor gives them. The adapter keeps no state, so calls can be made in any order and from
 * many callers.
 */
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
	public static partial class CertificatekbModelsAdapter
	{
		/// <summary>
		/// Builds a new contract from the model, or returns null when the model is null. Every
		/// contract property except InternalUID is filled only through its own guard, so the result
		/// reflects exactly the wrappers that hold values. For example, a model whose only wrapper
		/// with a value is Subject gives a contract with Subject and InternalUID set and every
		/// other property left as constructed.
		/// </summary>
		public static BusinessCertificateCreateDataContract TransformToCreate(BusinessCertificateModel model)
		{
			// Starts as null so that a null model falls straight through to the return with no
			// contract built.
			BusinessCertificateCreateDataContract result = null;
			if(model != null)
			{
				// A fresh contract is made on each call, so callers never share an instance
				// through this method.
				result = new BusinessCertificateCreateDataContract();
				if(model != null)
				{
					// InternalUID is copied directly rather than through a HasValue check, so it
					// is carried over even when it has no meaningful value.
					result.InternalUID = model.InternalUID;
				}
				// Each guard tests the wrapper for null before reading HasValue. Reading HasValue
				// on a null wrapper would throw, so the order of the two tests matters.
				if(model.Code != null && model.Code.HasValue)
				{
					result.Code = model.Code.Value;
				}

				if(model.Subject != null && model.Subject.HasValue)
				{
					result.Subject = model.Subject.Value;
				}

				if(model.Issuer != null && model.Issuer.HasValue)
				{
					result.Issuer = model.Issuer.Value;
				}

				// IssuersXML is copied as a whole value. Nothing here parses or checks its
				// content.
				if(model.IssuersXML != null && model.IssuersXML.HasValue)
				{
					result.IssuersXML = model.IssuersXML.Value;
				}

				if(model.FullName != null && model.FullName.HasValue)
				{
					result.FullName = model.FullName.Value;
				}

				if(model.GivenName != null && model.GivenName.HasValue)
				{
					result.GivenName = model.GivenName.Value;
				}

				if(model.SurName != null && model.SurName.HasValue)
				{
					result.SurName = model.SurName.Value;
				}

				if(model.Initials != null && model.Initials.HasValue)
				{
					result.Initials = model.Initials.Value;
				}

				if(model.CompanyName != null && model.CompanyName.HasValue)
				{
					result.CompanyName = model.CompanyName.Value;
				}

				if(model.Department != null && model.Department.HasValue)
				{
					result.Department = model.Department.Value;
				}

				if(model.UserId != null && model.UserId.HasValue)
				{
					result.UserId = model.UserId.Value;
				}

				if(model.UserFiscalId != null && model.UserFiscalId.HasValue)
				{
					result.UserFiscalId = model.UserFiscalId.Value;
				}

				if(model.CompanyFiscalId != null && model.CompanyFiscalId.HasValue)
				{
					result.CompanyFiscalId = model.CompanyFiscalId.Value;
				}

				if(model.RepresentativeName != null && model.RepresentativeName.HasValue)
				{
					result.RepresentativeName = model.RepresentativeName.Value;
				}

				if(model.RepresentativeId != null && model.RepresentativeId.HasValue)
				{
					result.RepresentativeId = model.RepresentativeId.Value;
				}

				if(model.RepresentativeEmail != null && model.RepresentativeEmail.HasValue)
				{
					result.RepresentativeEmail = model.RepresentativeEmail.Value;
				}

				if(model.Entitlement != null && model.Entitlement.HasValue)
				{
					result.Entitlement = model.Entitlement.Value;
				}

				if(model.Title != null && model.Title.HasValue)
				{
					result.Title = model.Title.Value;
				}

				if(model.SerialNumber != null && model.SerialNumber.HasValue)
				{
					result.SerialNumber = model.SerialNumber.Value;
				}

				if(model.UserAddress != null && model.UserAddress.HasValue)
				{
					result.UserAddress = model.UserAddress.Value;
				}

				if(model.UserPostalCode != null && model.UserPostalCode.HasValue)
				{
					result.UserPostalCode = model.UserPostalCode.Value;
				}

				if(model.UserState != null && model.UserState.HasValue)
				{
					result.UserState = model.UserState.Value;
				}

				if(model.UserLocation != null && model.UserLocation.HasValue)
				{
					result.UserLocation = model.UserLocation.Value;
				}

				if(model.UserCity != null && model.UserCity.HasValue)
				{
					result.UserCity = model.UserCity.Value;
				}

				if(model.UserCountry != null && model.UserCountry.HasValue)
				{
					result.UserCountry = model.UserCountry.Value;
				}

				if(model.UserEmail != null && model.UserEmail.HasValue)
				{
					result.UserEmail = model.UserEmail.Value;
				}

				if(model.CompanyAddress != null && model.CompanyAddress.HasValue)
				{
					result.CompanyAddress = model.CompanyAddress.Value;
				}

				if(model.CompanyPostalCode != null && model.CompanyPostalCode.HasValue)
				{
					result.CompanyPostalCode = model.CompanyPostalCode.Value;
				}

				if(model.CompanyState != null && model.CompanyState.HasValue)
				{
					result.CompanyState = model.CompanyState.Value;
				}

				if(model.CompanyLocation != null && model.CompanyLocation.HasValue)
				{
					result.CompanyLocation = model.CompanyLocation.Value;
				}

				if(model.CompanyCity != null && model.CompanyCity.HasValue)
				{
					result.CompanyCity = model.CompanyCity.Value;
				}

				if(model.CompanyCountry != null && model.CompanyCountry.HasValue)
				{
					result.CompanyCountry = model.CompanyCountry.Value;
				}

				if(model.CompanyEmail != null && model.CompanyEmail.HasValue)
				{
					result.CompanyEmail = model.CompanyEmail.Value;
				}

				if(model.TermsOfUse != null && model.TermsOfUse.HasValue)
				{
					result.TermsOfUse = model.TermsOfUse.Value;
				}

				if(model.CertificateProfile != null && model.CertificateProfile.HasValue)
				{
					result.CertificateProfile = model.CertificateProfile.Value;
				}

				if(model.Generation != null && model.Generation.HasValue)
				{
					result.Generation = model.Generation.Value;
				}

				if(model.DomainComponent != null && model.DomainComponent.HasValue)
				{
					result.DomainComponent = model.DomainComponent.Value;
				}

				if(model.DistinguishedNameQualifier != null && model.DistinguishedNameQualifier.HasValue)
				{
					result.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value;
				}

				if(model.UID != null && model.UID.HasValue)
				{
					result.UID = model.UID.Value;
				}

				// For the date, flag and count properties the wrapper's Value is itself a holder,
				// and its own Value is what the contract takes. The outer HasValue check guards
				// only the wrapper, not that inner holder.
				if(model.ValidFrom != null && model.ValidFrom.HasValue)
				{
					result.ValidFrom = model.ValidFrom.Value.Value;
				}

				if(model.ValidTo != null && model.ValidTo.HasValue)
				{
					result.ValidTo = model.ValidTo.Value.Value;
				}

				// The registration, authentication, signing and encryption permissions all follow
				// the same double unwrap. Each permission is copied on its own, so setting one
				// never changes another.
				if(model.RegisterUser != null && model.RegisterUser.HasValue)
				{
					result.RegisterUser = model.RegisterUser.Value.Value;
				}

				if(model.RegisterCompany != null && model.RegisterCompany.HasValue)
				{
					result.RegisterCompany = model.RegisterCompany.Value.Value;
				}

				if(model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
				{
					result.AuthenticateUser = model.AuthenticateUser.Value.Value;
				}

				if(model.SignDocuments != null && model.SignDocuments.HasValue)
				{
					result.SignDocuments = model.SignDocuments.Value.Value;
				}

				if(model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
				{
					result.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
				}

				if(model.DataEncryption != null && model.DataEncryption.HasValue)
				{
					result.DataEncryption = model.DataEncryption.Value.Value;
				}

				if(model.IsRecognized != null && model.IsRecognized.HasValue)
				{
					result.IsRecognized = model.IsRecognized.Value.Value;
				}

				// RequiresPassword is read with a single Value, unlike the flags just above it.
				// Its wrapper therefore already holds a value of the type the contract property
				// takes.
				if(model.RequiresPassword != null && model.RequiresPassword.HasValue)
				{
					result.RequiresPassword = model.RequiresPassword.Value;
				}

				// Validity uses the double unwrap like the dates. Changing the model type of any
				// such property means changing how deep this code unwraps it.
				if(model.Validity != null && model.Validity.HasValue)
				{
					result.Validity = model.Validity.Value.Value;
				}

				if(model.CertificateSerialNumber != null && model.CertificateSerialNumber.HasValue)
				{
					result.CertificateSerialNumber = model.CertificateSerialNumber.Value;
				}

				if(model.KeyUsage != null && model.KeyUsage.HasValue)
				{
					result.KeyUsage = model.KeyUsage.Value;
				}

				if(model.OCSPLocation != null && model.OCSPLocation.HasValue)
				{
					result.OCSPLocation = model.OCSPLocation.Value;
				}

				if(model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue)
				{
					result.PELDAVELAddress = model.PELDAVELAddress.Value;
				}

				if(model.ThumbPrint != null && model.ThumbPrint.HasValue)
				{
					result.ThumbPrint = model.ThumbPrint.Value;
				}

				// CertificateQualificationType is unwrapped twice before assignment to the
				// contract.
				if(model.CertificateQualificationType != null && model.CertificateQualificationType.HasValue)
				{
					result.CertificateQualificationType = model.CertificateQualificationType.Value.Value;
				}

				// BinaryData is assigned as whatever the wrapper holds, with no encoding or
				// copying step in this method.
				if(model.BinaryData != null && model.BinaryData.HasValue)
				{
					result.BinaryData = model.BinaryData.Value;
				}

				if(model.OtherValidation != null && model.OtherValidation.HasValue)
				{
					result.OtherValidation = model.OtherValidation.Value;
				}

				if(model.OtherValidationMessage != null && model.OtherValidationMessage.HasValue)
				{
					result.OtherValidationMessage = model.OtherValidationMessage.Value;
				}

				// These validation-related values are copied exactly as given. No rule in this
				// method ties them together.
				if(model.LoginWithCertificateWithoutProperValidation != null && model.LoginWithCertificateWithoutProperValidation.HasValue)
				{
					result.LoginWithCertificateWithoutProperValidation = model.LoginWithCertificateWithoutProperValidation.Value;
				}

				if(model.NoCRLorOCSP != null && model.NoCRLorOCSP.HasValue)
				{
					result.NoCRLorOCSP = model.NoCRLorOCSP.Value;
				}

				// Id is unwrapped twice like the other value-typed fields. It is set on the create
				// contract only when the model supplies it.
				if(model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}

				// SignatureBusinessCertificateId takes a single Value, so its wrapper holds the
				// contract's type directly, unlike Id.
				if(model.SignatureBusinessCertificateId != null && model.SignatureBusinessCertificateId.HasValue)
				{
					result.SignatureBusinessCertificateId = model.SignatureBusinessCertificateId.Value;
				}

			}

			// Returns either null for a null model or the partly or fully filled contract. Nothing
			// is validated or thrown here for missing values.
			return result;
		}

	}
}
