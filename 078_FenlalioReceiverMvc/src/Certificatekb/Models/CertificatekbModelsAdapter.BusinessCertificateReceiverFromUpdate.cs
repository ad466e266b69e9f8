/*
 * Copies an update data contract into a business certificate receiver model, field by field, and
 * returns that model. Each model field has a Value and an OriginalValue, and every copied field
 * gets both set to the same incoming value, so the two agree right after the copy. Some fields are
 * copied without a check: the identifiers, subject, issuer, validity dates, usage flags, serial
 * number, key usage, thumbprint, qualification type and version number. All the others are copied
 * only when the contract's value is non-null. A null in one of those leaves the model's existing
 * value and baseline as they were.
 */
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models {
    public static partial class CertificatekbModelsAdapter {
        /// <summary>
        /// Both arguments may be null. When dc is null nothing is touched and the given model comes
        /// back as is, so a null model with a null dc returns null. Otherwise the given model is
        /// changed in place and returned, or a new one is built when none was passed. Callers can
        /// pass an existing model to merge in only the fields the contract supplies.
        /// </summary>
        public static BusinessCertificateReceiverModel Transform(BusinessCertificateReceiverModel model, Fenlalio.Receiver.Services.Contracts.Certificatekb.BusinessCertificateReceiverUpdateDataContract dc) {
            // A null contract skips every step below, including creating a model, so this method
            // never builds an empty model from nothing.
            if(dc != null) {
                // A new model is created only once there is data to copy. The fields below are
                // dereferenced with no null check, which relies on a newly constructed model
                // exposing them.
                if(model == null) {
                    model = new BusinessCertificateReceiverModel();
                }
                // InternalUID is a plain property with no Value/OriginalValue pair, and it is
                // overwritten unconditionally.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from model.Id.Value rather than from dc.Id, so this
                // line must follow the Value assignment. Swapping the two lines would store the
                // model's previous Id as the baseline instead of the incoming one.
                model.Id.OriginalValue = model.Id.Value;
                // Code is guarded. Example: a model already holding Code "A" receives a contract
                // whose Code is null. Both Value and OriginalValue stay "A" rather than being
                // cleared.
                if(dc.Code != null) {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Subject and Issuer have no null check, so whatever the contract holds replaces
                // the model's value and baseline, including null if their type allows it.
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;
                // IssuersXML follows the guarded pattern: it is replaced only when the contract
                // carries a non-null value.
                if(dc.IssuersXML != null) {
                    model.IssuersXML.Value = dc.IssuersXML;
                    model.IssuersXML.OriginalValue = model.IssuersXML.Value;
                }
                // From FullName down to UID, each text field uses the same guard. A null in the
                // contract means "keep what the model has," so a partial contract can refresh only
                // some fields of an existing model.
                if(dc.FullName != null) {
                    model.FullName.Value = dc.FullName;
                    model.FullName.OriginalValue = model.FullName.Value;
                }
                if(dc.GivenName != null) {
                    model.GivenName.Value = dc.GivenName;
                    model.GivenName.OriginalValue = model.GivenName.Value;
                }
                if(dc.SurName != null) {
                    model.SurName.Value = dc.SurName;
                    model.SurName.OriginalValue = model.SurName.Value;
                }
                if(dc.Initials != null) {
                    model.Initials.Value = dc.Initials;
                    model.Initials.OriginalValue = model.Initials.Value;
                }
                if(dc.CompanyName != null) {
                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;
                }
                if(dc.Department != null) {
                    model.Department.Value = dc.Department;
                    model.Department.OriginalValue = model.Department.Value;
                }
                if(dc.UserId != null) {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
                if(dc.UserFiscalId != null) {
                    model.UserFiscalId.Value = dc.UserFiscalId;
                    model.UserFiscalId.OriginalValue = model.UserFiscalId.Value;
                }
                if(dc.CompanyFiscalId != null) {
                    model.CompanyFiscalId.Value = dc.CompanyFiscalId;
                    model.CompanyFiscalId.OriginalValue = model.CompanyFiscalId.Value;
                }
                if(dc.RepresentativeName != null) {
                    model.RepresentativeName.Value = dc.RepresentativeName;
                    model.RepresentativeName.OriginalValue = model.RepresentativeName.Value;
                }
                if(dc.RepresentativeId != null) {
                    model.RepresentativeId.Value = dc.RepresentativeId;
                    model.RepresentativeId.OriginalValue = model.RepresentativeId.Value;
                }
                if(dc.RepresentativeEmail != null) {
                    model.RepresentativeEmail.Value = dc.RepresentativeEmail;
                    model.RepresentativeEmail.OriginalValue = model.RepresentativeEmail.Value;
                }
                if(dc.Entitlement != null) {
                    model.Entitlement.Value = dc.Entitlement;
                    model.Entitlement.OriginalValue = model.Entitlement.Value;
                }
                if(dc.Title != null) {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                }
                if(dc.SerialNumber != null) {
                    model.SerialNumber.Value = dc.SerialNumber;
                    model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                }
                if(dc.UserAddress != null) {
                    model.UserAddress.Value = dc.UserAddress;
                    model.UserAddress.OriginalValue = model.UserAddress.Value;
                }
                if(dc.UserPostalCode != null) {
                    model.UserPostalCode.Value = dc.UserPostalCode;
                    model.UserPostalCode.OriginalValue = model.UserPostalCode.Value;
                }
                if(dc.UserState != null) {
                    model.UserState.Value = dc.UserState;
                    model.UserState.OriginalValue = model.UserState.Value;
                }
                if(dc.UserLocation != null) {
                    model.UserLocation.Value = dc.UserLocation;
                    model.UserLocation.OriginalValue = model.UserLocation.Value;
                }
                if(dc.UserCity != null) {
                    model.UserCity.Value = dc.UserCity;
                    model.UserCity.OriginalValue = model.UserCity.Value;
                }
                if(dc.UserCountry != null) {
                    model.UserCountry.Value = dc.UserCountry;
                    model.UserCountry.OriginalValue = model.UserCountry.Value;
                }
                if(dc.UserEmail != null) {
                    model.UserEmail.Value = dc.UserEmail;
                    model.UserEmail.OriginalValue = model.UserEmail.Value;
                }
                if(dc.CompanyAddress != null) {
                    model.CompanyAddress.Value = dc.CompanyAddress;
                    model.CompanyAddress.OriginalValue = model.CompanyAddress.Value;
                }
                if(dc.CompanyPostalCode != null) {
                    model.CompanyPostalCode.Value = dc.CompanyPostalCode;
                    model.CompanyPostalCode.OriginalValue = model.CompanyPostalCode.Value;
                }
                if(dc.CompanyState != null) {
                    model.CompanyState.Value = dc.CompanyState;
                    model.CompanyState.OriginalValue = model.CompanyState.Value;
                }
                if(dc.CompanyLocation != null) {
                    model.CompanyLocation.Value = dc.CompanyLocation;
                    model.CompanyLocation.OriginalValue = model.CompanyLocation.Value;
                }
                if(dc.CompanyCity != null) {
                    model.CompanyCity.Value = dc.CompanyCity;
                    model.CompanyCity.OriginalValue = model.CompanyCity.Value;
                }
                if(dc.CompanyCountry != null) {
                    model.CompanyCountry.Value = dc.CompanyCountry;
                    model.CompanyCountry.OriginalValue = model.CompanyCountry.Value;
                }
                if(dc.CompanyEmail != null) {
                    model.CompanyEmail.Value = dc.CompanyEmail;
                    model.CompanyEmail.OriginalValue = model.CompanyEmail.Value;
                }
                if(dc.TermsOfUse != null) {
                    model.TermsOfUse.Value = dc.TermsOfUse;
                    model.TermsOfUse.OriginalValue = model.TermsOfUse.Value;
                }
                if(dc.CertificateProfile != null) {
                    model.CertificateProfile.Value = dc.CertificateProfile;
                    model.CertificateProfile.OriginalValue = model.CertificateProfile.Value;
                }
                if(dc.Generation != null) {
                    model.Generation.Value = dc.Generation;
                    model.Generation.OriginalValue = model.Generation.Value;
                }
                if(dc.DomainComponent != null) {
                    model.DomainComponent.Value = dc.DomainComponent;
                    model.DomainComponent.OriginalValue = model.DomainComponent.Value;
                }
                if(dc.DistinguishedNameQualifier != null) {
                    model.DistinguishedNameQualifier.Value = dc.DistinguishedNameQualifier;
                    model.DistinguishedNameQualifier.OriginalValue = model.DistinguishedNameQualifier.Value;
                }
                if(dc.UID != null) {
                    model.UID.Value = dc.UID;
                    model.UID.OriginalValue = model.UID.Value;
                }
                // The validity dates, the usage flags, recognition, validity, the certificate
                // serial number and the key usage are all assigned without guards. Each one
                // replaces the model's current value and resets its baseline, whatever the model
                // held before.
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
                model.Validity.Value = dc.Validity;
                model.Validity.OriginalValue = model.Validity.Value;
                model.CertificateSerialNumber.Value = dc.CertificateSerialNumber;
                model.CertificateSerialNumber.OriginalValue = model.CertificateSerialNumber.Value;
                model.KeyUsage.Value = dc.KeyUsage;
                model.KeyUsage.OriginalValue = model.KeyUsage.Value;
                // The OCSP and PELDAVEL addresses are optional, like the text fields above. A missing
                // address keeps whatever the model already held.
                if(dc.OCSPLocation != null) {
                    model.OCSPLocation.Value = dc.OCSPLocation;
                    model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
                }
                if(dc.PELDAVELAddress != null) {
                    model.PELDAVELAddress.Value = dc.PELDAVELAddress;
                    model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
                }
                // ThumbPrint and CertificateQualificationType are unguarded. Unlike the two
                // addresses just above, they always take the contract's value, even when the model
                // already held one.
                model.ThumbPrint.Value = dc.ThumbPrint;
                model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;
                model.CertificateQualificationType.Value = dc.CertificateQualificationType;
                model.CertificateQualificationType.OriginalValue = model.CertificateQualificationType.Value;
                // BinaryData is guarded like the text fields. A null in the contract keeps the
                // model's current data and baseline. A non-null value replaces the reference held
                // in both Value and OriginalValue.
                if(dc.BinaryData != null) {
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                // VersionNumber is copied unconditionally as the last field, so the model always
                // ends up carrying the contract's version alongside the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // The result is the given model when one was passed. It is a new model only when the
            // caller passed null and dc was non-null, and it is null when both were null.
            return model;
        }
    }
}
