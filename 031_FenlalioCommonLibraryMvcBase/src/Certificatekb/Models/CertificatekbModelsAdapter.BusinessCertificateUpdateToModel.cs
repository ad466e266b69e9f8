/*
 * Copies a certificate update record from the service contract into the MVC view model, and
 * creates the model when none is passed in. Most model properties are wrappers with a Value and an
 * OriginalValue. Each copied property gets both set to the same incoming value, so any field
 * copied here leaves the method with its current and original values equal. The properties fall
 * into two groups. Some are always overwritten, even with null or default values. Others are
 * copied only when the record supplies a non-null value, and otherwise keep what the model already
 * held.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Updates and returns the instance it was given, or a new one, so callers can pass an
        /// existing model to merge into. When dc is null nothing is touched and the passed model
        /// comes back as is, so a null model with a null dc yields null.
        /// </summary>
        public static BusinessCertificateModel Transform(BusinessCertificateModel model, BusinessCertificateUpdateDataContract dc)
        {    
           // All copying happens inside this check, so a null record does nothing instead of
           // raising an error.
           if(dc != null) 
           {
               // This is the only place a model is created, and from here to the end of the block
               // model is never null. Every wrapper property, such as Id or Code, is used without
               // a check, so the model must expose each one as a non-null object.
               if(model == null)
                    model = new BusinessCertificateModel();
                
                // InternalUID is a plain property rather than a Value/OriginalValue wrapper, so it
                // is assigned once and has no original value to reset.
                model.InternalUID = dc.InternalUID;
               // Id has no null check, so it always replaces the model's existing Id.
               model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
               // Guarded pattern: if dc.Code is null, Code.Value and Code.OriginalValue both keep
               // their previous contents. For example, a model holding Code "A" merged with a
               // record whose Code is null still holds "A" afterwards, while a record with Code
               // "B" sets both Value and OriginalValue to "B".
               if(dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    // OriginalValue is read back from the Value just assigned, not from dc, so the
                    // two stay equal to whatever the wrapper holds after the assignment.
                    model.Code.OriginalValue = model.Code.Value;
                    }
               // Subject and Issuer are unguarded. A null Subject in the record clears
               // Subject.Value and Subject.OriginalValue instead of keeping the earlier text.
               model.Subject.Value = dc.Subject;
                    model.Subject.OriginalValue = model.Subject.Value;
               model.Issuer.Value = dc.Issuer;
                    model.Issuer.OriginalValue = model.Issuer.Value;
               // Every field from IssuersXML through UID uses the guarded pattern, so a partial
               // record leaves each field it omits unchanged in the model.
               if(dc.IssuersXML != null)
                {
                    model.IssuersXML.Value = dc.IssuersXML;
                    model.IssuersXML.OriginalValue = model.IssuersXML.Value;
                    }
               if(dc.FullName != null)
                {
                    model.FullName.Value = dc.FullName;
                    model.FullName.OriginalValue = model.FullName.Value;
                    }
               if(dc.GivenName != null)
                {
                    model.GivenName.Value = dc.GivenName;
                    model.GivenName.OriginalValue = model.GivenName.Value;
                    }
               if(dc.SurName != null)
                {
                    model.SurName.Value = dc.SurName;
                    model.SurName.OriginalValue = model.SurName.Value;
                    }
               if(dc.Initials != null)
                {
                    model.Initials.Value = dc.Initials;
                    model.Initials.OriginalValue = model.Initials.Value;
                    }
               if(dc.CompanyName != null)
                {
                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;
                    }
               if(dc.Department != null)
                {
                    model.Department.Value = dc.Department;
                    model.Department.OriginalValue = model.Department.Value;
                    }
               // UserId, UserFiscalId and CompanyFiscalId follow the same rule, so a null in the
               // record never erases an identifier already in the model.
               if(dc.UserId != null)
                {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                    }
               if(dc.UserFiscalId != null)
                {
                    model.UserFiscalId.Value = dc.UserFiscalId;
                    model.UserFiscalId.OriginalValue = model.UserFiscalId.Value;
                    }
               if(dc.CompanyFiscalId != null)
                {
                    model.CompanyFiscalId.Value = dc.CompanyFiscalId;
                    model.CompanyFiscalId.OriginalValue = model.CompanyFiscalId.Value;
                    }
               if(dc.RepresentativeName != null)
                {
                    model.RepresentativeName.Value = dc.RepresentativeName;
                    model.RepresentativeName.OriginalValue = model.RepresentativeName.Value;
                    }
               if(dc.RepresentativeId != null)
                {
                    model.RepresentativeId.Value = dc.RepresentativeId;
                    model.RepresentativeId.OriginalValue = model.RepresentativeId.Value;
                    }
               if(dc.RepresentativeEmail != null)
                {
                    model.RepresentativeEmail.Value = dc.RepresentativeEmail;
                    model.RepresentativeEmail.OriginalValue = model.RepresentativeEmail.Value;
                    }
               if(dc.Entitlement != null)
                {
                    model.Entitlement.Value = dc.Entitlement;
                    model.Entitlement.OriginalValue = model.Entitlement.Value;
                    }
               if(dc.Title != null)
                {
                    model.Title.Value = dc.Title;
                    model.Title.OriginalValue = model.Title.Value;
                    }
               if(dc.SerialNumber != null)
                {
                    model.SerialNumber.Value = dc.SerialNumber;
                    model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                    }
               if(dc.UserAddress != null)
                {
                    model.UserAddress.Value = dc.UserAddress;
                    model.UserAddress.OriginalValue = model.UserAddress.Value;
                    }
               if(dc.UserPostalCode != null)
                {
                    model.UserPostalCode.Value = dc.UserPostalCode;
                    model.UserPostalCode.OriginalValue = model.UserPostalCode.Value;
                    }
               if(dc.UserState != null)
                {
                    model.UserState.Value = dc.UserState;
                    model.UserState.OriginalValue = model.UserState.Value;
                    }
               if(dc.UserLocation != null)
                {
                    model.UserLocation.Value = dc.UserLocation;
                    model.UserLocation.OriginalValue = model.UserLocation.Value;
                    }
               if(dc.UserCity != null)
                {
                    model.UserCity.Value = dc.UserCity;
                    model.UserCity.OriginalValue = model.UserCity.Value;
                    }
               if(dc.UserCountry != null)
                {
                    model.UserCountry.Value = dc.UserCountry;
                    model.UserCountry.OriginalValue = model.UserCountry.Value;
                    }
               if(dc.UserEmail != null)
                {
                    model.UserEmail.Value = dc.UserEmail;
                    model.UserEmail.OriginalValue = model.UserEmail.Value;
                    }
               // The company address fields mirror the user address fields above, and each is
               // checked on its own. This lets a record update some company address parts and not
               // others.
               if(dc.CompanyAddress != null)
                {
                    model.CompanyAddress.Value = dc.CompanyAddress;
                    model.CompanyAddress.OriginalValue = model.CompanyAddress.Value;
                    }
               if(dc.CompanyPostalCode != null)
                {
                    model.CompanyPostalCode.Value = dc.CompanyPostalCode;
                    model.CompanyPostalCode.OriginalValue = model.CompanyPostalCode.Value;
                    }
               if(dc.CompanyState != null)
                {
                    model.CompanyState.Value = dc.CompanyState;
                    model.CompanyState.OriginalValue = model.CompanyState.Value;
                    }
               if(dc.CompanyLocation != null)
                {
                    model.CompanyLocation.Value = dc.CompanyLocation;
                    model.CompanyLocation.OriginalValue = model.CompanyLocation.Value;
                    }
               if(dc.CompanyCity != null)
                {
                    model.CompanyCity.Value = dc.CompanyCity;
                    model.CompanyCity.OriginalValue = model.CompanyCity.Value;
                    }
               if(dc.CompanyCountry != null)
                {
                    model.CompanyCountry.Value = dc.CompanyCountry;
                    model.CompanyCountry.OriginalValue = model.CompanyCountry.Value;
                    }
               if(dc.CompanyEmail != null)
                {
                    model.CompanyEmail.Value = dc.CompanyEmail;
                    model.CompanyEmail.OriginalValue = model.CompanyEmail.Value;
                    }
               if(dc.TermsOfUse != null)
                {
                    model.TermsOfUse.Value = dc.TermsOfUse;
                    model.TermsOfUse.OriginalValue = model.TermsOfUse.Value;
                    }
               if(dc.CertificateProfile != null)
                {
                    model.CertificateProfile.Value = dc.CertificateProfile;
                    model.CertificateProfile.OriginalValue = model.CertificateProfile.Value;
                    }
               if(dc.Generation != null)
                {
                    model.Generation.Value = dc.Generation;
                    model.Generation.OriginalValue = model.Generation.Value;
                    }
               if(dc.DomainComponent != null)
                {
                    model.DomainComponent.Value = dc.DomainComponent;
                    model.DomainComponent.OriginalValue = model.DomainComponent.Value;
                    }
               if(dc.DistinguishedNameQualifier != null)
                {
                    model.DistinguishedNameQualifier.Value = dc.DistinguishedNameQualifier;
                    model.DistinguishedNameQualifier.OriginalValue = model.DistinguishedNameQualifier.Value;
                    }
               if(dc.UID != null)
                {
                    model.UID.Value = dc.UID;
                    model.UID.OriginalValue = model.UID.Value;
                    }
               // The validity dates and the flags from here through IsRecognized are copied
               // without checks. Each call therefore overwrites them with whatever the record
               // holds, null or default included.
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
               
               // Unlike the flags just above it, RequiresPassword is guarded. A record that lacks
               // it keeps the model's previous setting, while the neighbouring flags are still
               // replaced.
               if(dc.RequiresPassword != null)
                {
                    model.RequiresPassword.Value = dc.RequiresPassword;
                    model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
                    }
               // Validity, CertificateSerialNumber and KeyUsage are unconditional again and always
               // take the record's values.
               model.Validity.Value = dc.Validity;
                    model.Validity.OriginalValue = model.Validity.Value;
               model.CertificateSerialNumber.Value = dc.CertificateSerialNumber;
                    model.CertificateSerialNumber.OriginalValue = model.CertificateSerialNumber.Value;
               model.KeyUsage.Value = dc.KeyUsage;
                    model.KeyUsage.OriginalValue = model.KeyUsage.Value;
               // OCSPLocation and PELDAVELAddress are guarded separately. Either one, or both, may stay
               // at their previous values.
               if(dc.OCSPLocation != null)
                {
                    model.OCSPLocation.Value = dc.OCSPLocation;
                    model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
                    }
               if(dc.PELDAVELAddress != null)
                {
                    model.PELDAVELAddress.Value = dc.PELDAVELAddress;
                    model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
                    }
               // ThumbPrint and CertificateQualificationType are always overwritten. BinaryData
               // below is kept when the record omits it, so a record without the bytes does not
               // wipe bytes already held in the model.
               model.ThumbPrint.Value = dc.ThumbPrint;
                    model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;
               model.CertificateQualificationType.Value = dc.CertificateQualificationType;
                    model.CertificateQualificationType.OriginalValue = model.CertificateQualificationType.Value;
               if(dc.BinaryData != null)
                {
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                    }
               
               // OtherValidation and OtherValidationMessage are checked separately, so a record
               // can change one without the other.
               if(dc.OtherValidation != null)
                {
                    model.OtherValidation.Value = dc.OtherValidation;
                    model.OtherValidation.OriginalValue = model.OtherValidation.Value;
                    }
               if(dc.OtherValidationMessage != null)
                {
                    model.OtherValidationMessage.Value = dc.OtherValidationMessage;
                    model.OtherValidationMessage.OriginalValue = model.OtherValidationMessage.Value;
                    }
               
               // This flag is guarded like the others, so it keeps its earlier value when the
               // record supplies null.
               if(dc.LoginWithCertificateWithoutProperValidation != null)
                {
                    model.LoginWithCertificateWithoutProperValidation.Value = dc.LoginWithCertificateWithoutProperValidation;
                    model.LoginWithCertificateWithoutProperValidation.OriginalValue = model.LoginWithCertificateWithoutProperValidation.Value;
                    }
               
               // NoCRLorOCSP changes only when the record supplies a value, independently of
               // whether OCSPLocation or PELDAVELAddress were copied.
               if(dc.NoCRLorOCSP != null)
                {
                    model.NoCRLorOCSP.Value = dc.NoCRLorOCSP;
                    model.NoCRLorOCSP.OriginalValue = model.NoCRLorOCSP.Value;
                    }
               
               // SignatureBusinessCertificateId is copied only when present, so an existing value
               // survives a record that leaves it null.
               if(dc.SignatureBusinessCertificateId != null)
                {
                    model.SignatureBusinessCertificateId.Value = dc.SignatureBusinessCertificateId;
                    model.SignatureBusinessCertificateId.OriginalValue = model.SignatureBusinessCertificateId.Value;
                    }
               // VersionNumber is copied last and without a check. After any non-null record, the
               // model carries the record's version no matter which optional fields were skipped.
               model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
               }
               // When model was passed in non-null, this is that same reference, so callers may
               // ignore the return value in that case. They must use it when they passed null,
               // because the new instance exists only here.
               return model;
        }
    
    }
}
