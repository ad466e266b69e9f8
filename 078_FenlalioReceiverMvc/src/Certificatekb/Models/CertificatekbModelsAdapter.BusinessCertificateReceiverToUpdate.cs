/*
 * Converts an MVC certificate-receiver model into the update data contract that the service layer
 * consumes. The single static method in this part of the partial adapter class checks each model
 * property and copies its unwrapped value onto a freshly created contract only when that property
 * is both non-null and reports HasValue. Properties that fail the check are left at whatever the
 * new contract holds by default. A null model yields a null contract instead of an empty one, so
 * callers must handle a null return.
 */
using System.Web;
using Fenlalio.Receiver.Mvc.Certificatekb.Models;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Builds the result in one pass over the model's properties, with no shared state and no
        /// required call order, so it can be called repeatedly on the same model and gives an equal
        /// contract each time.
        /// </summary>
        public static BusinessCertificateReceiverUpdateDataContract TransformToUpdate(BusinessCertificateReceiverModel model)
        {
            // Starting from null makes the method return null for a null model rather than
            // throwing, because the whole copy block below is skipped.
            BusinessCertificateReceiverUpdateDataContract result = null;
            if (model != null)
            {
                // A new contract is created per call, so the returned object is never shared
                // between callers.
                result = new BusinessCertificateReceiverUpdateDataContract();
                
				
				// This check cannot fail inside the outer block, so InternalUID is copied on every
				// non-null model, whether or not it was set, unlike the guarded properties that
				// follow.
				if (model != null)
                { 
                    result.InternalUID=model.InternalUID ;
                }
				
				
				// Every wrapper needs both tests: a null wrapper and a wrapper whose HasValue is
				// false both mean the value is skipped. For example, if Code reports a value and
				// Subject is null, only result.Code is assigned and result.Subject keeps its
				// default.
				if (model.Code != null && model.Code.HasValue)
                {
					result.Code = model.Code.Value;
                }
				
				if (model.Subject != null && model.Subject.HasValue)
                {
					result.Subject = model.Subject.Value;
                }
				
				if (model.Issuer != null && model.Issuer.HasValue)
                {
					result.Issuer = model.Issuer.Value;
                }
				
				if (model.IssuersXML != null && model.IssuersXML.HasValue)
                {
					result.IssuersXML = model.IssuersXML.Value;
                }
				
				// The name fields are copied one by one, with no combining or checking between
				// them, so a FullName that disagrees with GivenName and SurName passes through
				// unchanged.
				if (model.FullName != null && model.FullName.HasValue)
                {
					result.FullName = model.FullName.Value;
                }
				
				if (model.GivenName != null && model.GivenName.HasValue)
                {
					result.GivenName = model.GivenName.Value;
                }
				
				if (model.SurName != null && model.SurName.HasValue)
                {
					result.SurName = model.SurName.Value;
                }
				
				if (model.Initials != null && model.Initials.HasValue)
                {
					result.Initials = model.Initials.Value;
                }
				
				if (model.CompanyName != null && model.CompanyName.HasValue)
                {
					result.CompanyName = model.CompanyName.Value;
                }
				
				if (model.Department != null && model.Department.HasValue)
                {
					result.Department = model.Department.Value;
                }
				
				if (model.UserId != null && model.UserId.HasValue)
                {
					result.UserId = model.UserId.Value;
                }
				
				if (model.UserFiscalId != null && model.UserFiscalId.HasValue)
                {
					result.UserFiscalId = model.UserFiscalId.Value;
                }
				
				if (model.CompanyFiscalId != null && model.CompanyFiscalId.HasValue)
                {
					result.CompanyFiscalId = model.CompanyFiscalId.Value;
                }
				
				if (model.RepresentativeName != null && model.RepresentativeName.HasValue)
                {
					result.RepresentativeName = model.RepresentativeName.Value;
                }
				
				if (model.RepresentativeId != null && model.RepresentativeId.HasValue)
                {
					result.RepresentativeId = model.RepresentativeId.Value;
                }
				
				// Email and identifier strings are copied as given, with no trimming, format check
				// or encoding at this point.
				if (model.RepresentativeEmail != null && model.RepresentativeEmail.HasValue)
                {
					result.RepresentativeEmail = model.RepresentativeEmail.Value;
                }
				
				if (model.Entitlement != null && model.Entitlement.HasValue)
                {
					result.Entitlement = model.Entitlement.Value;
                }
				
				if (model.Title != null && model.Title.HasValue)
                {
					result.Title = model.Title.Value;
                }
				
				if (model.SerialNumber != null && model.SerialNumber.HasValue)
                {
					result.SerialNumber = model.SerialNumber.Value;
                }
				
				if (model.UserAddress != null && model.UserAddress.HasValue)
                {
					result.UserAddress = model.UserAddress.Value;
                }
				
				if (model.UserPostalCode != null && model.UserPostalCode.HasValue)
                {
					result.UserPostalCode = model.UserPostalCode.Value;
                }
				
				if (model.UserState != null && model.UserState.HasValue)
                {
					result.UserState = model.UserState.Value;
                }
				
				if (model.UserLocation != null && model.UserLocation.HasValue)
                {
					result.UserLocation = model.UserLocation.Value;
                }
				
				if (model.UserCity != null && model.UserCity.HasValue)
                {
					result.UserCity = model.UserCity.Value;
                }
				
				if (model.UserCountry != null && model.UserCountry.HasValue)
                {
					result.UserCountry = model.UserCountry.Value;
                }
				
				// The user address group and the company address group below are kept separate
				// field for field; a value set on one side is never copied to the other.
				if (model.UserEmail != null && model.UserEmail.HasValue)
                {
					result.UserEmail = model.UserEmail.Value;
                }
				
				if (model.CompanyAddress != null && model.CompanyAddress.HasValue)
                {
					result.CompanyAddress = model.CompanyAddress.Value;
                }
				
				if (model.CompanyPostalCode != null && model.CompanyPostalCode.HasValue)
                {
					result.CompanyPostalCode = model.CompanyPostalCode.Value;
                }
				
				if (model.CompanyState != null && model.CompanyState.HasValue)
                {
					result.CompanyState = model.CompanyState.Value;
                }
				
				if (model.CompanyLocation != null && model.CompanyLocation.HasValue)
                {
					result.CompanyLocation = model.CompanyLocation.Value;
                }
				
				if (model.CompanyCity != null && model.CompanyCity.HasValue)
                {
					result.CompanyCity = model.CompanyCity.Value;
                }
				
				if (model.CompanyCountry != null && model.CompanyCountry.HasValue)
                {
					result.CompanyCountry = model.CompanyCountry.Value;
                }
				
				if (model.CompanyEmail != null && model.CompanyEmail.HasValue)
                {
					result.CompanyEmail = model.CompanyEmail.Value;
                }
				
				// TermsOfUse, CertificateProfile, Generation and the name-qualifier fields use the
				// same single unwrap as the text fields above.
				if (model.TermsOfUse != null && model.TermsOfUse.HasValue)
                {
					result.TermsOfUse = model.TermsOfUse.Value;
                }
				
				if (model.CertificateProfile != null && model.CertificateProfile.HasValue)
                {
					result.CertificateProfile = model.CertificateProfile.Value;
                }
				
				if (model.Generation != null && model.Generation.HasValue)
                {
					result.Generation = model.Generation.Value;
                }
				
				if (model.DomainComponent != null && model.DomainComponent.HasValue)
                {
					result.DomainComponent = model.DomainComponent.Value;
                }
				
				if (model.DistinguishedNameQualifier != null && model.DistinguishedNameQualifier.HasValue)
                {
					result.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value;
                }
				
				if (model.UID != null && model.UID.HasValue)
                {
					result.UID = model.UID.Value;
                }
				
				// From here on several fields unwrap twice: the wrapper's Value is itself
				// unwrapped again. When the wrapper reports HasValue, its inner value must also be
				// present, because the second Value is read without any check of its own.
				if (model.ValidFrom != null && model.ValidFrom.HasValue)
                {
					result.ValidFrom = model.ValidFrom.Value.Value;
                }
				
				if (model.ValidTo != null && model.ValidTo.HasValue)
                {
					result.ValidTo = model.ValidTo.Value.Value;
                }
				
				// The usage flags (RegisterUser through DataEncryption) are handled independently.
				// A flag whose wrapper has no value is not written at all, which differs from
				// writing false.
				if (model.RegisterUser != null && model.RegisterUser.HasValue)
                {
					result.RegisterUser = model.RegisterUser.Value.Value;
                }
				
				if (model.RegisterCompany != null && model.RegisterCompany.HasValue)
                {
					result.RegisterCompany = model.RegisterCompany.Value.Value;
                }
				
				if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                {
					result.AuthenticateUser = model.AuthenticateUser.Value.Value;
                }
				
				if (model.SignDocuments != null && model.SignDocuments.HasValue)
                {
					result.SignDocuments = model.SignDocuments.Value.Value;
                }
				
				if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                {
					result.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                }
				
				if (model.DataEncryption != null && model.DataEncryption.HasValue)
                {
					result.DataEncryption = model.DataEncryption.Value.Value;
                }
				
				if (model.IsRecognized != null && model.IsRecognized.HasValue)
                {
					result.IsRecognized = model.IsRecognized.Value.Value;
                }
				
				// Validity and IsRecognized use the same double unwrap as the flags, so the
				// inner-value precondition above applies here too.
				if (model.Validity!=null && model.Validity.HasValue)
                {
					result.Validity = model.Validity.Value.Value;
                }
				
				if (model.CertificateSerialNumber != null && model.CertificateSerialNumber.HasValue)
                {
					result.CertificateSerialNumber = model.CertificateSerialNumber.Value;
                }
				
				if (model.KeyUsage != null && model.KeyUsage.HasValue)
                {
					result.KeyUsage = model.KeyUsage.Value;
                }
				
				if (model.OCSPLocation != null && model.OCSPLocation.HasValue)
                {
					result.OCSPLocation = model.OCSPLocation.Value;
                }
				
				if (model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue)
                {
					result.PELDAVELAddress = model.PELDAVELAddress.Value;
                }
				
				if (model.ThumbPrint != null && model.ThumbPrint.HasValue)
                {
					result.ThumbPrint = model.ThumbPrint.Value;
                }
				
				// CertificateQualificationType is also unwrapped twice, unlike the string-like
				// certificate fields just above it, which need only one unwrap.
				if (model.CertificateQualificationType!=null && model.CertificateQualificationType.HasValue)
                {
					result.CertificateQualificationType = model.CertificateQualificationType.Value.Value;
                }
				
				// BinaryData is assigned from the wrapper's Value as is, so the contract holds
				// whatever that Value refers to and no new payload is built here.
				if (model.BinaryData != null && model.BinaryData.HasValue)
                {
					result.BinaryData = model.BinaryData.Value;
                }
				
				// Id is unwrapped twice as well. When it has no value, the contract's Id stays at
				// its default, and any code that uses the result to locate the record must allow
				// for that.
				if (model.Id != null && model.Id.HasValue)
                {
					result.Id = model.Id.Value.Value;
                }
				
				// VersionNumber follows the same rule as Id. It is copied only when the model
				// supplies one, so a model with no version leaves the contract's default in place.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
					result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            // The result is null only for a null model. Otherwise it is the new contract with
            // InternalUID and every property that passed its checks filled in.
            return result;
        }
    }
}
