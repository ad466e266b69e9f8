/*
 * Converts a BusinessCertificateModel into a BusinessCertificateUpdateDataContract as one part of
 * the static partial CertificatekbModelsAdapter. TransformToUpdate walks the model's properties in
 * a fixed sequence and copies each one across only when the model's wrapper for it exists and
 * reports HasValue, so the contract receives just the values the model marks as present. A null
 * model yields a null contract rather than an empty one. The method reads and writes no shared
 * state, so calls do not depend on one another or on their order.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    /// <summary>
    ///<para>Class for Model Adapter operations</para>
    /// <para>Specyfies transforms between the model and contracts classes</para>
    ///</summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Transform required model specified as argument to Update <see cref="BusinessCertificateUpdateDataContract"/>
        /// </summary>
        /// <param name="model">Model that must be transformed to Update <see cref="BusinessCertificateUpdateDataContract"/>
        /// </param>
        /// <returns>Returns Update <see cref="BusinessCertificateUpdateDataContract"/></returns>
        public static BusinessCertificateUpdateDataContract TransformToUpdate(BusinessCertificateModel model)
        {
            // Starts as null and stays null when no model is given, so callers must handle a null
            // result before using the contract.
            BusinessCertificateUpdateDataContract genModel = null;
            if (model != null)
            {
                // A fresh contract is built on every call, so any property the model does not
                // supply keeps whatever value the contract holds right after construction, never a
                // value from an earlier call.
                genModel = new BusinessCertificateUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is copied directly, without the existence and HasValue test
                    // applied to the other properties, so it is transferred whatever its value.
                    genModel.InternalUID = model.InternalUID;
                }
              // Each property of the model is a wrapper that may itself be null, so both the null
              // test and HasValue must pass before its Value is read. Example: if Code is set and
              // Subject's wrapper exists but reports HasValue false, the contract ends up with
              // InternalUID and Code filled in, while Subject keeps its constructed value.
              if(model.Code != null && model.Code.HasValue)
              {
                genModel.Code = model.Code.Value;
              }
              if(model.Subject != null && model.Subject.HasValue)
              {
                genModel.Subject = model.Subject.Value;
              }
              if(model.Issuer != null && model.Issuer.HasValue)
              {
                genModel.Issuer = model.Issuer.Value;
              }
              // IssuersXML is passed on as the wrapper's Value without any parsing or check of its
              // content here.
              if(model.IssuersXML != null && model.IssuersXML.HasValue)
              {
                genModel.IssuersXML = model.IssuersXML.Value;
              }
              if(model.FullName != null && model.FullName.HasValue)
              {
                genModel.FullName = model.FullName.Value;
              }
              if(model.GivenName != null && model.GivenName.HasValue)
              {
                genModel.GivenName = model.GivenName.Value;
              }
              if(model.SurName != null && model.SurName.HasValue)
              {
                genModel.SurName = model.SurName.Value;
              }
              if(model.Initials != null && model.Initials.HasValue)
              {
                genModel.Initials = model.Initials.Value;
              }
              if(model.CompanyName != null && model.CompanyName.HasValue)
              {
                genModel.CompanyName = model.CompanyName.Value;
              }
              if(model.Department != null && model.Department.HasValue)
              {
                genModel.Department = model.Department.Value;
              }
              if(model.UserId != null && model.UserId.HasValue)
              {
                genModel.UserId = model.UserId.Value;
              }
              if(model.UserFiscalId != null && model.UserFiscalId.HasValue)
              {
                genModel.UserFiscalId = model.UserFiscalId.Value;
              }
              if(model.CompanyFiscalId != null && model.CompanyFiscalId.HasValue)
              {
                genModel.CompanyFiscalId = model.CompanyFiscalId.Value;
              }
              if(model.RepresentativeName != null && model.RepresentativeName.HasValue)
              {
                genModel.RepresentativeName = model.RepresentativeName.Value;
              }
              if(model.RepresentativeId != null && model.RepresentativeId.HasValue)
              {
                genModel.RepresentativeId = model.RepresentativeId.Value;
              }
              if(model.RepresentativeEmail != null && model.RepresentativeEmail.HasValue)
              {
                genModel.RepresentativeEmail = model.RepresentativeEmail.Value;
              }
              if(model.Entitlement != null && model.Entitlement.HasValue)
              {
                genModel.Entitlement = model.Entitlement.Value;
              }
              if(model.Title != null && model.Title.HasValue)
              {
                genModel.Title = model.Title.Value;
              }
              if(model.SerialNumber != null && model.SerialNumber.HasValue)
              {
                genModel.SerialNumber = model.SerialNumber.Value;
              }
              // The user and company address groups follow the same pattern field by field. The
              // two groups are tested independently, so a company field may be copied while the
              // matching user field is skipped.
              if(model.UserAddress != null && model.UserAddress.HasValue)
              {
                genModel.UserAddress = model.UserAddress.Value;
              }
              if(model.UserPostalCode != null && model.UserPostalCode.HasValue)
              {
                genModel.UserPostalCode = model.UserPostalCode.Value;
              }
              if(model.UserState != null && model.UserState.HasValue)
              {
                genModel.UserState = model.UserState.Value;
              }
              if(model.UserLocation != null && model.UserLocation.HasValue)
              {
                genModel.UserLocation = model.UserLocation.Value;
              }
              if(model.UserCity != null && model.UserCity.HasValue)
              {
                genModel.UserCity = model.UserCity.Value;
              }
              if(model.UserCountry != null && model.UserCountry.HasValue)
              {
                genModel.UserCountry = model.UserCountry.Value;
              }
              if(model.UserEmail != null && model.UserEmail.HasValue)
              {
                genModel.UserEmail = model.UserEmail.Value;
              }
              if(model.CompanyAddress != null && model.CompanyAddress.HasValue)
              {
                genModel.CompanyAddress = model.CompanyAddress.Value;
              }
              if(model.CompanyPostalCode != null && model.CompanyPostalCode.HasValue)
              {
                genModel.CompanyPostalCode = model.CompanyPostalCode.Value;
              }
              if(model.CompanyState != null && model.CompanyState.HasValue)
              {
                genModel.CompanyState = model.CompanyState.Value;
              }
              if(model.CompanyLocation != null && model.CompanyLocation.HasValue)
              {
                genModel.CompanyLocation = model.CompanyLocation.Value;
              }
              if(model.CompanyCity != null && model.CompanyCity.HasValue)
              {
                genModel.CompanyCity = model.CompanyCity.Value;
              }
              if(model.CompanyCountry != null && model.CompanyCountry.HasValue)
              {
                genModel.CompanyCountry = model.CompanyCountry.Value;
              }
              if(model.CompanyEmail != null && model.CompanyEmail.HasValue)
              {
                genModel.CompanyEmail = model.CompanyEmail.Value;
              }
              if(model.TermsOfUse != null && model.TermsOfUse.HasValue)
              {
                genModel.TermsOfUse = model.TermsOfUse.Value;
              }
              if(model.CertificateProfile != null && model.CertificateProfile.HasValue)
              {
                genModel.CertificateProfile = model.CertificateProfile.Value;
              }
              if(model.Generation != null && model.Generation.HasValue)
              {
                genModel.Generation = model.Generation.Value;
              }
              if(model.DomainComponent != null && model.DomainComponent.HasValue)
              {
                genModel.DomainComponent = model.DomainComponent.Value;
              }
              if(model.DistinguishedNameQualifier != null && model.DistinguishedNameQualifier.HasValue)
              {
                genModel.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value;
              }
              if(model.UID != null && model.UID.HasValue)
              {
                genModel.UID = model.UID.Value;
              }
              // From ValidFrom onward several properties read Value twice: the wrapper's Value is
              // itself a value holder, and its inner Value is what the contract property takes.
              // The wrapper's null and HasValue tests are the only checks made before both reads.
              if(model.ValidFrom != null && model.ValidFrom.HasValue)
              {
                genModel.ValidFrom = model.ValidFrom.Value.Value;
              }
              if(model.ValidTo != null && model.ValidTo.HasValue)
              {
                genModel.ValidTo = model.ValidTo.Value.Value;
              }
              if(model.RegisterUser != null && model.RegisterUser.HasValue)
              {
                genModel.RegisterUser = model.RegisterUser.Value.Value;
              }
              if(model.RegisterCompany != null && model.RegisterCompany.HasValue)
              {
                genModel.RegisterCompany = model.RegisterCompany.Value.Value;
              }
              if(model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
              {
                genModel.AuthenticateUser = model.AuthenticateUser.Value.Value;
              }
              if(model.SignDocuments != null && model.SignDocuments.HasValue)
              {
                genModel.SignDocuments = model.SignDocuments.Value.Value;
              }
              if(model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
              {
                genModel.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
              }
              if(model.DataEncryption != null && model.DataEncryption.HasValue)
              {
                genModel.DataEncryption = model.DataEncryption.Value.Value;
              }
              if(model.IsRecognized != null && model.IsRecognized.HasValue)
              {
                genModel.IsRecognized = model.IsRecognized.Value.Value;
              }
              // RequiresPassword, unlike the neighbouring flags, is copied with a single Value
              // read, so the contract takes the wrapper's value as it is.
              if(model.RequiresPassword != null && model.RequiresPassword.HasValue)
              {
                genModel.RequiresPassword = model.RequiresPassword.Value;
              }
              if(model.Validity != null && model.Validity.HasValue)
              {
                genModel.Validity = model.Validity.Value.Value;
              }
              // CertificateSerialNumber is a separate property from SerialNumber above, and each
              // is tested and copied on its own.
              if(model.CertificateSerialNumber != null && model.CertificateSerialNumber.HasValue)
              {
                genModel.CertificateSerialNumber = model.CertificateSerialNumber.Value;
              }
              if(model.KeyUsage != null && model.KeyUsage.HasValue)
              {
                genModel.KeyUsage = model.KeyUsage.Value;
              }
              if(model.OCSPLocation != null && model.OCSPLocation.HasValue)
              {
                genModel.OCSPLocation = model.OCSPLocation.Value;
              }
              if(model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue)
              {
                genModel.PELDAVELAddress = model.PELDAVELAddress.Value;
              }
              if(model.ThumbPrint != null && model.ThumbPrint.HasValue)
              {
                genModel.ThumbPrint = model.ThumbPrint.Value;
              }
              // CertificateQualificationType is unwrapped twice, in the same way as the dates and
              // flags above.
              if(model.CertificateQualificationType != null && model.CertificateQualificationType.HasValue)
              {
                genModel.CertificateQualificationType = model.CertificateQualificationType.Value.Value;
              }
              if(model.BinaryData != null && model.BinaryData.HasValue)
              {
                genModel.BinaryData = model.BinaryData.Value;
              }
              // OtherValidation and OtherValidationMessage are tested separately. The contract can
              // therefore receive a message without the flag, or the flag without a message.
              if(model.OtherValidation != null && model.OtherValidation.HasValue)
              {
                genModel.OtherValidation = model.OtherValidation.Value;
              }
              if(model.OtherValidationMessage != null && model.OtherValidationMessage.HasValue)
              {
                genModel.OtherValidationMessage = model.OtherValidationMessage.Value;
              }
              if(model.LoginWithCertificateWithoutProperValidation != null && model.LoginWithCertificateWithoutProperValidation.HasValue)
              {
                genModel.LoginWithCertificateWithoutProperValidation = model.LoginWithCertificateWithoutProperValidation.Value;
              }
              if(model.NoCRLorOCSP != null && model.NoCRLorOCSP.HasValue)
              {
                genModel.NoCRLorOCSP = model.NoCRLorOCSP.Value;
              }
              // Id is read through two Value levels, while SignatureBusinessCertificateId below
              // takes a single one, so the two identifiers are unwrapped differently.
              if(model.Id != null && model.Id.HasValue)
              {
                genModel.Id = model.Id.Value.Value;
              }
              if(model.SignatureBusinessCertificateId != null && model.SignatureBusinessCertificateId.HasValue)
              {
                genModel.SignatureBusinessCertificateId = model.SignatureBusinessCertificateId.Value;
              }
              // VersionNumber is the last property mapped and also takes the inner value. Any
              // model property not named in this sequence is not transferred to the contract.
              if(model.VersionNumber != null && model.VersionNumber.HasValue)
              {
                genModel.VersionNumber = model.VersionNumber.Value.Value;
              }
            }
            // Returns the filled contract, or null when model was null. No exception is raised for
            // a null argument.
            return genModel;
        }
    }
}
