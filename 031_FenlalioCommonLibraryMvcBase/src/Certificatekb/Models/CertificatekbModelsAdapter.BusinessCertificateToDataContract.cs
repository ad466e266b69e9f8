/*
 * Converts a BusinessCertificateModel into a BusinessCertificateDataContract, one member at a
 * time. Transform is the single entry point. A null model yields null. Otherwise a new contract is
 * created, InternalUID is copied directly, and every other model member is copied only when its
 * wrapper object exists and reports HasValue. Skipped members keep whatever the contract's
 * constructor gave them. After all member copies, the contract and the model are passed together
 * to ModelHelper.FillAuditData, and the contract is returned.
 */
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcBase.Helpers;





namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
    /// <summary>
    /// Static adapter for the BusinessCertificateModel to BusinessCertificateDataContract
    /// </summary>
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns a new contract filled from the model, or null when the model is null; the model
        /// itself is only read. Unset members are skipped rather than cleared, so the contract
        /// alone cannot show whether a member was absent or just held its default. Example: a model
        /// with only Code and ValidFrom set gives a contract with Code, ValidFrom and InternalUID
        /// taken from the model. All other members are defaults, apart from anything FillAuditData
        /// assigns.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract Transform(BusinessCertificateModel model)
        {
            // Stays null unless a model is supplied, so the single return at the end covers both
            // the null case and the filled case.
            Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract entity = null;

            // Guards every member access below; without it each model member read would throw a
            // NullReferenceException for a null argument.
            if (model != null)
            {
                // A fresh contract is created on every call, so no state is shared between
                // separate conversions.
                entity = new Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract();

                // InternalUID is the only member copied without a HasValue test, so it is
                // transferred even when it is unset in the model. The inner null test here always
                // passes because the outer guard already excluded a null model.
                if (model != null) { entity.InternalUID = model.InternalUID; }

                    // Each block below uses the same two-part test: the wrapper reference must be
                    // non-null and its HasValue must be true. Because && short-circuits, HasValue
                    // is never read on a null wrapper. Example: when Code is present and HasValue
                    // is true, entity.Code receives Code.Value; when Code is null, entity.Code is
                    // left untouched.
                    if (model.Code != null && model.Code.HasValue) 
                    { 
                        entity.Code = model.Code.Value;
                    }

                    if (model.Subject != null && model.Subject.HasValue) 
                    { 
                        entity.Subject = model.Subject.Value;
                    }

                    if (model.Issuer != null && model.Issuer.HasValue) 
                    { 
                        entity.Issuer = model.Issuer.Value;
                    }

                    if (model.IssuersXML != null && model.IssuersXML.HasValue) 
                    { 
                        entity.IssuersXML = model.IssuersXML.Value;
                    }

                    if (model.FullName != null && model.FullName.HasValue) 
                    { 
                        entity.FullName = model.FullName.Value;
                    }

                    if (model.GivenName != null && model.GivenName.HasValue) 
                    { 
                        entity.GivenName = model.GivenName.Value;
                    }

                    if (model.SurName != null && model.SurName.HasValue) 
                    { 
                        entity.SurName = model.SurName.Value;
                    }

                    if (model.Initials != null && model.Initials.HasValue) 
                    { 
                        entity.Initials = model.Initials.Value;
                    }

                    if (model.CompanyName != null && model.CompanyName.HasValue) 
                    { 
                        entity.CompanyName = model.CompanyName.Value;
                    }

                    if (model.Department != null && model.Department.HasValue) 
                    { 
                        entity.Department = model.Department.Value;
                    }

                    // The personal identity members from UserId to SerialNumber take the wrapper's
                    // Value directly, with no second unwrap.
                    if (model.UserId != null && model.UserId.HasValue) 
                    { 
                        entity.UserId = model.UserId.Value;
                    }

                    if (model.UserFiscalId != null && model.UserFiscalId.HasValue) 
                    { 
                        entity.UserFiscalId = model.UserFiscalId.Value;
                    }

                    if (model.CompanyFiscalId != null && model.CompanyFiscalId.HasValue) 
                    { 
                        entity.CompanyFiscalId = model.CompanyFiscalId.Value;
                    }

                    if (model.RepresentativeName != null && model.RepresentativeName.HasValue) 
                    { 
                        entity.RepresentativeName = model.RepresentativeName.Value;
                    }

                    if (model.RepresentativeId != null && model.RepresentativeId.HasValue) 
                    { 
                        entity.RepresentativeId = model.RepresentativeId.Value;
                    }

                    if (model.RepresentativeEmail != null && model.RepresentativeEmail.HasValue) 
                    { 
                        entity.RepresentativeEmail = model.RepresentativeEmail.Value;
                    }

                    if (model.Entitlement != null && model.Entitlement.HasValue) 
                    { 
                        entity.Entitlement = model.Entitlement.Value;
                    }

                    if (model.Title != null && model.Title.HasValue) 
                    { 
                        entity.Title = model.Title.Value;
                    }

                    if (model.SerialNumber != null && model.SerialNumber.HasValue) 
                    { 
                        entity.SerialNumber = model.SerialNumber.Value;
                    }

                    // The user and company address and contact members follow the same
                    // single-Value pattern. Each block writes a distinct contract member, so their
                    // order does not change the result.
                    if (model.UserAddress != null && model.UserAddress.HasValue) 
                    { 
                        entity.UserAddress = model.UserAddress.Value;
                    }

                    if (model.UserPostalCode != null && model.UserPostalCode.HasValue) 
                    { 
                        entity.UserPostalCode = model.UserPostalCode.Value;
                    }

                    if (model.UserState != null && model.UserState.HasValue) 
                    { 
                        entity.UserState = model.UserState.Value;
                    }

                    if (model.UserLocation != null && model.UserLocation.HasValue) 
                    { 
                        entity.UserLocation = model.UserLocation.Value;
                    }

                    if (model.UserCity != null && model.UserCity.HasValue) 
                    { 
                        entity.UserCity = model.UserCity.Value;
                    }

                    if (model.UserCountry != null && model.UserCountry.HasValue) 
                    { 
                        entity.UserCountry = model.UserCountry.Value;
                    }

                    if (model.UserEmail != null && model.UserEmail.HasValue) 
                    { 
                        entity.UserEmail = model.UserEmail.Value;
                    }

                    if (model.CompanyAddress != null && model.CompanyAddress.HasValue) 
                    { 
                        entity.CompanyAddress = model.CompanyAddress.Value;
                    }

                    if (model.CompanyPostalCode != null && model.CompanyPostalCode.HasValue) 
                    { 
                        entity.CompanyPostalCode = model.CompanyPostalCode.Value;
                    }

                    if (model.CompanyState != null && model.CompanyState.HasValue) 
                    { 
                        entity.CompanyState = model.CompanyState.Value;
                    }

                    if (model.CompanyLocation != null && model.CompanyLocation.HasValue) 
                    { 
                        entity.CompanyLocation = model.CompanyLocation.Value;
                    }

                    if (model.CompanyCity != null && model.CompanyCity.HasValue) 
                    { 
                        entity.CompanyCity = model.CompanyCity.Value;
                    }

                    if (model.CompanyCountry != null && model.CompanyCountry.HasValue) 
                    { 
                        entity.CompanyCountry = model.CompanyCountry.Value;
                    }

                    if (model.CompanyEmail != null && model.CompanyEmail.HasValue) 
                    { 
                        entity.CompanyEmail = model.CompanyEmail.Value;
                    }

                    // TermsOfUse through UID are likewise assigned straight from the wrapper's
                    // Value when present.
                    if (model.TermsOfUse != null && model.TermsOfUse.HasValue) 
                    { 
                        entity.TermsOfUse = model.TermsOfUse.Value;
                    }

                    if (model.CertificateProfile != null && model.CertificateProfile.HasValue) 
                    { 
                        entity.CertificateProfile = model.CertificateProfile.Value;
                    }

                    if (model.Generation != null && model.Generation.HasValue) 
                    { 
                        entity.Generation = model.Generation.Value;
                    }

                    if (model.DomainComponent != null && model.DomainComponent.HasValue) 
                    { 
                        entity.DomainComponent = model.DomainComponent.Value;
                    }

                    if (model.DistinguishedNameQualifier != null && model.DistinguishedNameQualifier.HasValue) 
                    { 
                        entity.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value;
                    }

                    if (model.UID != null && model.UID.HasValue) 
                    { 
                        entity.UID = model.UID.Value;
                    }

                    // From ValidFrom onward several members read Value.Value. The wrapper's Value
                    // is unwrapped a second time, so the contract member receives the inner value.
                    // If a member's type changes on either side, the number of unwraps here must
                    // change to match, or the assignment will no longer compile.
                    if (model.ValidFrom != null && model.ValidFrom.HasValue) 
                    { 
                        entity.ValidFrom = model.ValidFrom.Value.Value;
                    }

                    if (model.ValidTo != null && model.ValidTo.HasValue) 
                    { 
                        entity.ValidTo = model.ValidTo.Value.Value;
                    }

                    // RegisterUser through IsRecognized are each written only when present, so a
                    // missing entry leaves the contract's default in place rather than forcing a
                    // value.
                    if (model.RegisterUser != null && model.RegisterUser.HasValue) 
                    { 
                        entity.RegisterUser = model.RegisterUser.Value.Value;
                    }

                    if (model.RegisterCompany != null && model.RegisterCompany.HasValue) 
                    { 
                        entity.RegisterCompany = model.RegisterCompany.Value.Value;
                    }

                    if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue) 
                    { 
                        entity.AuthenticateUser = model.AuthenticateUser.Value.Value;
                    }

                    if (model.SignDocuments != null && model.SignDocuments.HasValue) 
                    { 
                        entity.SignDocuments = model.SignDocuments.Value.Value;
                    }

                    if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue) 
                    { 
                        entity.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                    }

                    if (model.DataEncryption != null && model.DataEncryption.HasValue) 
                    { 
                        entity.DataEncryption = model.DataEncryption.Value.Value;
                    }

                    if (model.IsRecognized != null && model.IsRecognized.HasValue) 
                    { 
                        entity.IsRecognized = model.IsRecognized.Value.Value;
                    }

                    // RequiresPassword sits among the doubly unwrapped members but takes only one
                    // Value, so its wrapper's Value is assigned as it is.
                    if (model.RequiresPassword != null && model.RequiresPassword.HasValue) 
                    { 
                        entity.RequiresPassword = model.RequiresPassword.Value;
                    }

                    // Validity returns to the two-level unwrap used by the date and flag members
                    // above.
                    if (model.Validity != null && model.Validity.HasValue) 
				    {
					    entity.Validity = model.Validity.Value.Value;
				    }

                    if (model.CertificateSerialNumber != null && model.CertificateSerialNumber.HasValue) 
                    { 
                        entity.CertificateSerialNumber = model.CertificateSerialNumber.Value;
                    }

                    if (model.KeyUsage != null && model.KeyUsage.HasValue) 
                    { 
                        entity.KeyUsage = model.KeyUsage.Value;
                    }

                    if (model.OCSPLocation != null && model.OCSPLocation.HasValue) 
                    { 
                        entity.OCSPLocation = model.OCSPLocation.Value;
                    }

                    if (model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue) 
                    { 
                        entity.PELDAVELAddress = model.PELDAVELAddress.Value;
                    }

                    if (model.ThumbPrint != null && model.ThumbPrint.HasValue) 
                    { 
                        entity.ThumbPrint = model.ThumbPrint.Value;
                    }

                    // CertificateQualificationType is doubly unwrapped, unlike the single-Value
                    // members on either side of it.
                    if (model.CertificateQualificationType != null && model.CertificateQualificationType.HasValue) 
				    {
					    entity.CertificateQualificationType = model.CertificateQualificationType.Value.Value;
				    }

                    // BinaryData and the validation-related members that follow use a single
                    // Value, under the same non-null and HasValue test.
                    if (model.BinaryData != null && model.BinaryData.HasValue) 
                    { 
                        entity.BinaryData = model.BinaryData.Value;
                    }

                    if (model.OtherValidation != null && model.OtherValidation.HasValue) 
                    { 
                        entity.OtherValidation = model.OtherValidation.Value;
                    }

                    if (model.OtherValidationMessage != null && model.OtherValidationMessage.HasValue) 
                    { 
                        entity.OtherValidationMessage = model.OtherValidationMessage.Value;
                    }

                    if (model.LoginWithCertificateWithoutProperValidation != null && model.LoginWithCertificateWithoutProperValidation.HasValue) 
                    { 
                        entity.LoginWithCertificateWithoutProperValidation = model.LoginWithCertificateWithoutProperValidation.Value;
                    }

                    if (model.NoCRLorOCSP != null && model.NoCRLorOCSP.HasValue) 
                    { 
                        entity.NoCRLorOCSP = model.NoCRLorOCSP.Value;
                    }



                    // Id is read through two Value levels, like the date and flag members. Its
                    // late position has no effect, because no other block writes the contract's
                    // Id.
                    if (model.Id != null && model.Id.HasValue) 
                    { 
                        entity.Id = model.Id.Value.Value;
                    }

                    // When SignatureBusinessCertificateId is absent, the contract keeps its
                    // default for that member.
                    if (model.SignatureBusinessCertificateId != null && model.SignatureBusinessCertificateId.HasValue) 
                    { 
                        entity.SignatureBusinessCertificateId = model.SignatureBusinessCertificateId.Value;
                    }


                // Runs only for a non-null model and only after every member copy, and it receives
                // both the finished contract and the source model. If it writes any member set
                // above, its value is the one that remains.
                ModelHelper.FillAuditData(entity, model);
            }

            // Either null, for a null model, or the filled contract; a null argument raises no
            // exception here.
            return entity;
        }
    }
}
