/*
 * Copies the fields of a business-certificate data contract onto its MVC model and returns that
 * model, creating one when the caller passes none. Each field is set in pairs: first its Value,
 * then its OriginalValue from that same Value, so the model holds the contract's data as its
 * starting point. Some fields are copied without a check, while most are copied only when the
 * contract's value is not null, so a reused model keeps its earlier value for those. The model and
 * contract are then passed to ModelAdapterHelper.FillModelAudit as the last step.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models 
{ 
     public static partial class CertificatekbModelsAdapter
    { 
         /// <summary>
         /// Works both as a factory and as a refresh of an existing instance: with model null and
         /// dc set, a new model is built and returned; with both set, the given instance is changed
         /// in place and returned; with dc null, the model argument comes back untouched, which
         /// means null in gives null out.
         /// </summary>
         public static BusinessCertificateModel Transform(BusinessCertificateModel model,BusinessCertificateDataContract dc) 
         { 
             // A null contract skips every assignment and the audit fill, so the caller gets back
             // exactly what it passed in as model.
             if (dc!=null) 
             { 
                // The model is only constructed when needed, so a caller that passes its own
                // instance keeps that same reference, and any field below that is skipped by a
                // null guard keeps whatever it held before.
                if (model==null) 
                { 
                    model = new BusinessCertificateModel(); 
                } 
                // InternalUID is a plain property here, unlike the other members, and has no
                // OriginalValue counterpart to keep in step.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model's Value after it is assigned, so the
                // two match once this pair has run; swapping the two lines would store the model's
                // previous value as the original instead.
                model.Id.OriginalValue = model.Id.Value;
                // Guarded copy: if an existing model has Code "A" and dc.Code is null, both Value
                // and OriginalValue stay as they were, so a null in the contract never clears the
                // field.
                if(dc.Code!=null)
                {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                }
                // Subject and Issuer have no null guard, so whatever the contract holds, including
                // null, replaces the model's value and original value.
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.Issuer.Value = dc.Issuer;
                model.Issuer.OriginalValue = model.Issuer.Value;
                // From IssuersXML through UID the same guarded pattern repeats for each field:
                // when the contract value is null both halves of the pair are left alone,
                // otherwise both are set to the contract value.
                if(dc.IssuersXML!=null)
                {
                model.IssuersXML.Value = dc.IssuersXML;
                model.IssuersXML.OriginalValue = model.IssuersXML.Value;
                }
                // The name fields (FullName, GivenName, SurName, Initials) and the company and
                // representative fields after them each follow this guarded pair, one field at a
                // time, with no dependency between them.
                if(dc.FullName!=null)
                {
                model.FullName.Value = dc.FullName;
                model.FullName.OriginalValue = model.FullName.Value;
                }
                if(dc.GivenName!=null)
                {
                model.GivenName.Value = dc.GivenName;
                model.GivenName.OriginalValue = model.GivenName.Value;
                }
                if(dc.SurName!=null)
                {
                model.SurName.Value = dc.SurName;
                model.SurName.OriginalValue = model.SurName.Value;
                }
                if(dc.Initials!=null)
                {
                model.Initials.Value = dc.Initials;
                model.Initials.OriginalValue = model.Initials.Value;
                }
                if(dc.CompanyName!=null)
                {
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                }
                if(dc.Department!=null)
                {
                model.Department.Value = dc.Department;
                model.Department.OriginalValue = model.Department.Value;
                }
                if(dc.UserId!=null)
                {
                model.UserId.Value = dc.UserId;
                model.UserId.OriginalValue = model.UserId.Value;
                }
                if(dc.UserFiscalId!=null)
                {
                model.UserFiscalId.Value = dc.UserFiscalId;
                model.UserFiscalId.OriginalValue = model.UserFiscalId.Value;
                }
                if(dc.CompanyFiscalId!=null)
                {
                model.CompanyFiscalId.Value = dc.CompanyFiscalId;
                model.CompanyFiscalId.OriginalValue = model.CompanyFiscalId.Value;
                }
                if(dc.RepresentativeName!=null)
                {
                model.RepresentativeName.Value = dc.RepresentativeName;
                model.RepresentativeName.OriginalValue = model.RepresentativeName.Value;
                }
                if(dc.RepresentativeId!=null)
                {
                model.RepresentativeId.Value = dc.RepresentativeId;
                model.RepresentativeId.OriginalValue = model.RepresentativeId.Value;
                }
                if(dc.RepresentativeEmail!=null)
                {
                model.RepresentativeEmail.Value = dc.RepresentativeEmail;
                model.RepresentativeEmail.OriginalValue = model.RepresentativeEmail.Value;
                }
                if(dc.Entitlement!=null)
                {
                model.Entitlement.Value = dc.Entitlement;
                model.Entitlement.OriginalValue = model.Entitlement.Value;
                }
                if(dc.Title!=null)
                {
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                }
                if(dc.SerialNumber!=null)
                {
                model.SerialNumber.Value = dc.SerialNumber;
                model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                }
                // The user address block (address, postal code, state, location, city, country,
                // email) is copied field by field, so a contract that fills only some of them
                // changes only those on a reused model.
                if(dc.UserAddress!=null)
                {
                model.UserAddress.Value = dc.UserAddress;
                model.UserAddress.OriginalValue = model.UserAddress.Value;
                }
                if(dc.UserPostalCode!=null)
                {
                model.UserPostalCode.Value = dc.UserPostalCode;
                model.UserPostalCode.OriginalValue = model.UserPostalCode.Value;
                }
                if(dc.UserState!=null)
                {
                model.UserState.Value = dc.UserState;
                model.UserState.OriginalValue = model.UserState.Value;
                }
                if(dc.UserLocation!=null)
                {
                model.UserLocation.Value = dc.UserLocation;
                model.UserLocation.OriginalValue = model.UserLocation.Value;
                }
                if(dc.UserCity!=null)
                {
                model.UserCity.Value = dc.UserCity;
                model.UserCity.OriginalValue = model.UserCity.Value;
                }
                if(dc.UserCountry!=null)
                {
                model.UserCountry.Value = dc.UserCountry;
                model.UserCountry.OriginalValue = model.UserCountry.Value;
                }
                if(dc.UserEmail!=null)
                {
                model.UserEmail.Value = dc.UserEmail;
                model.UserEmail.OriginalValue = model.UserEmail.Value;
                }
                // The company address block mirrors the user block with the same per-field null
                // guards.
                if(dc.CompanyAddress!=null)
                {
                model.CompanyAddress.Value = dc.CompanyAddress;
                model.CompanyAddress.OriginalValue = model.CompanyAddress.Value;
                }
                if(dc.CompanyPostalCode!=null)
                {
                model.CompanyPostalCode.Value = dc.CompanyPostalCode;
                model.CompanyPostalCode.OriginalValue = model.CompanyPostalCode.Value;
                }
                if(dc.CompanyState!=null)
                {
                model.CompanyState.Value = dc.CompanyState;
                model.CompanyState.OriginalValue = model.CompanyState.Value;
                }
                if(dc.CompanyLocation!=null)
                {
                model.CompanyLocation.Value = dc.CompanyLocation;
                model.CompanyLocation.OriginalValue = model.CompanyLocation.Value;
                }
                if(dc.CompanyCity!=null)
                {
                model.CompanyCity.Value = dc.CompanyCity;
                model.CompanyCity.OriginalValue = model.CompanyCity.Value;
                }
                if(dc.CompanyCountry!=null)
                {
                model.CompanyCountry.Value = dc.CompanyCountry;
                model.CompanyCountry.OriginalValue = model.CompanyCountry.Value;
                }
                if(dc.CompanyEmail!=null)
                {
                model.CompanyEmail.Value = dc.CompanyEmail;
                model.CompanyEmail.OriginalValue = model.CompanyEmail.Value;
                }
                if(dc.TermsOfUse!=null)
                {
                model.TermsOfUse.Value = dc.TermsOfUse;
                model.TermsOfUse.OriginalValue = model.TermsOfUse.Value;
                }
                if(dc.CertificateProfile!=null)
                {
                model.CertificateProfile.Value = dc.CertificateProfile;
                model.CertificateProfile.OriginalValue = model.CertificateProfile.Value;
                }
                if(dc.Generation!=null)
                {
                model.Generation.Value = dc.Generation;
                model.Generation.OriginalValue = model.Generation.Value;
                }
                if(dc.DomainComponent!=null)
                {
                model.DomainComponent.Value = dc.DomainComponent;
                model.DomainComponent.OriginalValue = model.DomainComponent.Value;
                }
                if(dc.DistinguishedNameQualifier!=null)
                {
                model.DistinguishedNameQualifier.Value = dc.DistinguishedNameQualifier;
                model.DistinguishedNameQualifier.OriginalValue = model.DistinguishedNameQualifier.Value;
                }
                if(dc.UID!=null)
                {
                model.UID.Value = dc.UID;
                model.UID.OriginalValue = model.UID.Value;
                }
                // From ValidFrom through IsRecognized the fields are copied without a null check,
                // so every call overwrites them on a reused model.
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
                // RequiresPassword is guarded even though the flags just before it are not, so on
                // a reused model a null here keeps the earlier setting.
                if(dc.RequiresPassword!=null)
                {
                model.RequiresPassword.Value = dc.RequiresPassword;
                model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
                }
                // Validity, CertificateSerialNumber and KeyUsage are unguarded and always
                // overwrite the model's pair.
                model.Validity.Value = dc.Validity;
                model.Validity.OriginalValue = model.Validity.Value;
                model.CertificateSerialNumber.Value = dc.CertificateSerialNumber;
                model.CertificateSerialNumber.OriginalValue = model.CertificateSerialNumber.Value;
                model.KeyUsage.Value = dc.KeyUsage;
                model.KeyUsage.OriginalValue = model.KeyUsage.Value;
                // OCSPLocation and PELDAVELAddress are guarded, so null values leave a reused
                // model's entries in place.
                if(dc.OCSPLocation!=null)
                {
                model.OCSPLocation.Value = dc.OCSPLocation;
                model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
                }
                if(dc.PELDAVELAddress!=null)
                {
                model.PELDAVELAddress.Value = dc.PELDAVELAddress;
                model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
                }
                // ThumbPrint and CertificateQualificationType are unguarded, like the other
                // members copied without a check.
                model.ThumbPrint.Value = dc.ThumbPrint;
                model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;
                model.CertificateQualificationType.Value = dc.CertificateQualificationType;
                model.CertificateQualificationType.OriginalValue = model.CertificateQualificationType.Value;
                // BinaryData is guarded, so a contract without binary data does not clear data
                // already on a reused model.
                if(dc.BinaryData!=null)
                {
                model.BinaryData.Value = dc.BinaryData;
                model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                // The validation fields from OtherValidation through NoCRLorOCSP each keep the
                // model's prior pair when the contract value is null.
                if(dc.OtherValidation!=null)
                {
                model.OtherValidation.Value = dc.OtherValidation;
                model.OtherValidation.OriginalValue = model.OtherValidation.Value;
                }
                if(dc.OtherValidationMessage!=null)
                {
                model.OtherValidationMessage.Value = dc.OtherValidationMessage;
                model.OtherValidationMessage.OriginalValue = model.OtherValidationMessage.Value;
                }
                if(dc.LoginWithCertificateWithoutProperValidation!=null)
                {
                model.LoginWithCertificateWithoutProperValidation.Value = dc.LoginWithCertificateWithoutProperValidation;
                model.LoginWithCertificateWithoutProperValidation.OriginalValue = model.LoginWithCertificateWithoutProperValidation.Value;
                }
                if(dc.NoCRLorOCSP!=null)
                {
                model.NoCRLorOCSP.Value = dc.NoCRLorOCSP;
                model.NoCRLorOCSP.OriginalValue = model.NoCRLorOCSP.Value;
                }
                // SignatureBusinessCertificateId is the last field copied before the audit step
                // and follows the same guarded pattern.
                if(dc.SignatureBusinessCertificateId!=null)
                {
                model.SignatureBusinessCertificateId.Value = dc.SignatureBusinessCertificateId;
                model.SignatureBusinessCertificateId.OriginalValue = model.SignatureBusinessCertificateId.Value;
                }
                // The audit fill runs only for a non-null contract and after all field copies,
                // receiving the model that is then returned.
                ModelAdapterHelper.FillModelAudit(model, dc);
             } 
             // Returns the same reference that was filled, or the original argument when dc was
             // null.
             return model; 
         } 

    }
} 
