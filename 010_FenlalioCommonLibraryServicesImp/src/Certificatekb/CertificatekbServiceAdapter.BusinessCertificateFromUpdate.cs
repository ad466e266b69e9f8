/*
 * Converts an update data contract for a business certificate into a BusinessCertificate entity,
 * and converts a list of such contracts into an entity list. The single-item Transform builds a
 * fresh entity and copies values field by field. Nested values such as Validity and
 * CertificateQualificationType go through other Transform overloads of this partial class. The
 * list overload hands each element to the single-item Transform through
 * TransformDataContractListToEntityList.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Returns null for a null contract; otherwise returns a new entity built only from the
        /// contract. Many reference fields are copied only when the contract supplies them, so a
        /// null in the contract leaves that property at whatever the entity's constructor set,
        /// rather than overwriting it.
        /// </summary>
        public static BusinessCertificate Transform(BusinessCertificateUpdateDataContract dc)
        {
            // Stays null when no contract is passed, which is what the method returns in that
            // case.
            BusinessCertificate entity = null;

            if (dc != null)
            {
                // InternalUID is set in the initializer, before any other property is assigned.
                entity = new BusinessCertificate {InternalUID = dc.InternalUID};
                // MarkOld is called only for a positive Id. For example, Id 42 calls it and Id 0
                // does not, so a contract with no stored Id leaves the entity unmarked.
                if (dc.Id > 0) entity.MarkOld();

                // Each null-guarded block like this one skips the assignment when the contract
                // value is null, so an absent value cannot blank out the entity's default.
                if (dc.Code != null)
                {
                    entity.Code = dc.Code;
                }

                // Subject and Issuer are assigned without a null check, so a null here is carried
                // into the entity as is.
                entity.Subject = dc.Subject;

                entity.Issuer = dc.Issuer;

                if (dc.IssuersXML != null)
                {
                    entity.IssuersXML = dc.IssuersXML;
                }

                if (dc.FullName != null)
                {
                    entity.FullName = dc.FullName;
                }

                if (dc.GivenName != null)
                {
                    entity.GivenName = dc.GivenName;
                }

                if (dc.SurName != null)
                {
                    entity.SurName = dc.SurName;
                }

                if (dc.Initials != null)
                {
                    entity.Initials = dc.Initials;
                }

                if (dc.CompanyName != null)
                {
                    entity.CompanyName = dc.CompanyName;
                }

                if (dc.Department != null)
                {
                    entity.Department = dc.Department;
                }

                if (dc.UserId != null)
                {
                    entity.UserId = dc.UserId;
                }

                if (dc.UserFiscalId != null)
                {
                    entity.UserFiscalId = dc.UserFiscalId;
                }

                if (dc.CompanyFiscalId != null)
                {
                    entity.CompanyFiscalId = dc.CompanyFiscalId;
                }

                if (dc.RepresentativeName != null)
                {
                    entity.RepresentativeName = dc.RepresentativeName;
                }

                if (dc.RepresentativeId != null)
                {
                    entity.RepresentativeId = dc.RepresentativeId;
                }

                if (dc.RepresentativeEmail != null)
                {
                    entity.RepresentativeEmail = dc.RepresentativeEmail;
                }

                if (dc.Entitlement != null)
                {
                    entity.Entitlement = dc.Entitlement;
                }

                if (dc.Title != null)
                {
                    entity.Title = dc.Title;
                }

                if (dc.SerialNumber != null)
                {
                    entity.SerialNumber = dc.SerialNumber;
                }

                if (dc.UserAddress != null)
                {
                    entity.UserAddress = dc.UserAddress;
                }

                if (dc.UserPostalCode != null)
                {
                    entity.UserPostalCode = dc.UserPostalCode;
                }

                if (dc.UserState != null)
                {
                    entity.UserState = dc.UserState;
                }

                if (dc.UserLocation != null)
                {
                    entity.UserLocation = dc.UserLocation;
                }

                if (dc.UserCity != null)
                {
                    entity.UserCity = dc.UserCity;
                }

                if (dc.UserCountry != null)
                {
                    entity.UserCountry = dc.UserCountry;
                }

                if (dc.UserEmail != null)
                {
                    entity.UserEmail = dc.UserEmail;
                }

                if (dc.CompanyAddress != null)
                {
                    entity.CompanyAddress = dc.CompanyAddress;
                }

                if (dc.CompanyPostalCode != null)
                {
                    entity.CompanyPostalCode = dc.CompanyPostalCode;
                }

                if (dc.CompanyState != null)
                {
                    entity.CompanyState = dc.CompanyState;
                }

                if (dc.CompanyLocation != null)
                {
                    entity.CompanyLocation = dc.CompanyLocation;
                }

                if (dc.CompanyCity != null)
                {
                    entity.CompanyCity = dc.CompanyCity;
                }

                if (dc.CompanyCountry != null)
                {
                    entity.CompanyCountry = dc.CompanyCountry;
                }

                if (dc.CompanyEmail != null)
                {
                    entity.CompanyEmail = dc.CompanyEmail;
                }

                if (dc.TermsOfUse != null)
                {
                    entity.TermsOfUse = dc.TermsOfUse;
                }

                if (dc.CertificateProfile != null)
                {
                    entity.CertificateProfile = dc.CertificateProfile;
                }

                if (dc.Generation != null)
                {
                    entity.Generation = dc.Generation;
                }

                if (dc.DomainComponent != null)
                {
                    entity.DomainComponent = dc.DomainComponent;
                }

                if (dc.DistinguishedNameQualifier != null)
                {
                    entity.DistinguishedNameQualifier = dc.DistinguishedNameQualifier;
                }

                if (dc.UID != null)
                {
                    entity.UID = dc.UID;
                }

                // The validity dates and the permission flags below are copied unconditionally, so
                // the contract always decides their values.
                entity.ValidFrom = dc.ValidFrom;

                entity.ValidTo = dc.ValidTo;

                entity.RegisterUser = dc.RegisterUser;

                entity.RegisterCompany = dc.RegisterCompany;

                entity.AuthenticateUser = dc.AuthenticateUser;

                entity.SignDocuments = dc.SignDocuments;

                entity.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;

                entity.DataEncryption = dc.DataEncryption;

                entity.IsRecognized = dc.IsRecognized;

                // The nullable flags are unwrapped with .Value only inside a HasValue-style null
                // check; that check keeps .Value from throwing when the flag is absent. An absent
                // flag keeps the entity's own default.
                if (dc.RequiresPassword != null)
                {
                    entity.RequiresPassword = dc.RequiresPassword.Value;
                }

                // Resolves to another Transform overload chosen by the type of dc.Validity;
                // whatever that overload returns, null included, is assigned directly.
                entity.Validity = Transform(dc.Validity);

                // CertificateSerialNumber, KeyUsage and ThumbPrint are also copied without a null
                // check.
                entity.CertificateSerialNumber = dc.CertificateSerialNumber;

                entity.KeyUsage = dc.KeyUsage;

                if (dc.OCSPLocation != null)
                {
                    entity.OCSPLocation = dc.OCSPLocation;
                }

                if (dc.PELDAVELAddress != null)
                {
                    entity.PELDAVELAddress = dc.PELDAVELAddress;
                }

                entity.ThumbPrint = dc.ThumbPrint;

                // Uses the Transform overload matching the qualification type's contract type and
                // assigns its result without a null guard.
                entity.CertificateQualificationType = Transform(dc.CertificateQualificationType);

                // Binary data is replaced only when the contract carries some; a null array leaves
                // the entity's value untouched.
                if (dc.BinaryData != null)
                {
                    entity.BinaryData = dc.BinaryData;
                }

                // Same unwrap-on-present pattern as RequiresPassword; it applies to
                // OtherValidation, LoginWithCertificateWithoutProperValidation and NoCRLorOCSP.
                if (dc.OtherValidation != null)
                {
                    entity.OtherValidation = dc.OtherValidation.Value;
                }

                if (dc.OtherValidationMessage != null)
                {
                    entity.OtherValidationMessage = dc.OtherValidationMessage;
                }

                if (dc.LoginWithCertificateWithoutProperValidation != null)
                {
                    entity.LoginWithCertificateWithoutProperValidation = dc.LoginWithCertificateWithoutProperValidation.Value;
                }

                if (dc.NoCRLorOCSP != null)
                {
                    entity.NoCRLorOCSP = dc.NoCRLorOCSP.Value;
                }

                // Id is assigned after MarkOld has already been decided from dc.Id, so both use
                // the same contract value.
                entity.Id = dc.Id;

                if (dc.SignatureBusinessCertificateId != null)
                {
                    entity.SignatureBusinessCertificateId = dc.SignatureBusinessCertificateId;
                }

                // VersionNumber is copied unconditionally as the last step; the entity receives
                // the contract's version whatever its value.
                entity.VersionNumber = dc.VersionNumber;
            }
            // Returns null, or the entity populated above.
            return entity;
        }

        /// <summary>
        /// Converts a list of update contracts into an entity list, one element at a time.
        /// </summary>
        public static CommonLibrary.Entities.EntityList<BusinessCertificate> Transform(CustomListDataContract<BusinessCertificateUpdateDataContract> dcs)
        {
            // Passes the single-item Transform as a method group, so each element follows the same
            // null and MarkOld rules as a direct call.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

    }
}
