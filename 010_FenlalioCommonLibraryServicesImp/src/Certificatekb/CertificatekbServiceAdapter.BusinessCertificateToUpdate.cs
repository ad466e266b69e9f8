/*
 * Converts BusinessCertificate entities into BusinessCertificateUpdateDataContract objects, either
 * one at a time or as a whole list. The single-entity method starts a new contract with the
 * internal identifier and the audit fields. It then copies the certificate properties across,
 * skipping many of them when their source value is null. It also sends two of them through
 * Transform overloads instead of assigning them directly. The list overload runs each element
 * through that same single-entity method, using a conversion helper from the adapter base class.
 * Both methods are static and keep no state between calls.
 */
using System;

using Fenlalio.CommonLibrary.Common;

//ENTITIES
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Certificatekb;

//DATACONTRACTS
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        #region TransformtoUpdate
        /// <summary>
        /// A null entity returns null and builds no contract. Otherwise the contract is filled
        /// field by field, and the assignment order has no dependency apart from the object being
        /// created first.
        /// </summary>
        public static BusinessCertificateUpdateDataContract TransformToUpdateAttributeGroup(BusinessCertificate ent)
        {
            BusinessCertificateUpdateDataContract businessCertificateUpdateDataContract = null;
            if (null != ent)
            {
                businessCertificateUpdateDataContract = new BusinessCertificateUpdateDataContract();
                businessCertificateUpdateDataContract.InternalUID = ent.InternalUID;

                // The shared SOAAdapter helper copies the audit fields from the entity onto the
                // contract, so this method does not set them itself.
                SOAAdapter.SetAuditFieldsInDataContract(ent, businessCertificateUpdateDataContract);

                // Each guarded copy skips the assignment when the entity value is null, so the
                // contract keeps whatever value it was constructed with. For example, an entity
                // with Code = null leaves the contract's Code untouched rather than writing null
                // into it. Removing a guard would change this, because a null would then be
                // written explicitly.
                if(ent.Code != null)
                    businessCertificateUpdateDataContract.Code = ent.Code;

                // Subject and Issuer have no null guard, so a null on the entity is passed
                // straight through to the contract.
                businessCertificateUpdateDataContract.Subject = ent.Subject;

                businessCertificateUpdateDataContract.Issuer = ent.Issuer;

                if(ent.IssuersXML != null)
                    businessCertificateUpdateDataContract.IssuersXML = ent.IssuersXML;

                if(ent.FullName != null)
                    businessCertificateUpdateDataContract.FullName = ent.FullName;

                if(ent.GivenName != null)
                    businessCertificateUpdateDataContract.GivenName = ent.GivenName;

                if(ent.SurName != null)
                    businessCertificateUpdateDataContract.SurName = ent.SurName;

                if(ent.Initials != null)
                    businessCertificateUpdateDataContract.Initials = ent.Initials;

                if(ent.CompanyName != null)
                    businessCertificateUpdateDataContract.CompanyName = ent.CompanyName;

                if(ent.Department != null)
                    businessCertificateUpdateDataContract.Department = ent.Department;

                if(ent.UserId != null)
                    businessCertificateUpdateDataContract.UserId = ent.UserId;

                if(ent.UserFiscalId != null)
                    businessCertificateUpdateDataContract.UserFiscalId = ent.UserFiscalId;

                if(ent.CompanyFiscalId != null)
                    businessCertificateUpdateDataContract.CompanyFiscalId = ent.CompanyFiscalId;

                if(ent.RepresentativeName != null)
                    businessCertificateUpdateDataContract.RepresentativeName = ent.RepresentativeName;

                if(ent.RepresentativeId != null)
                    businessCertificateUpdateDataContract.RepresentativeId = ent.RepresentativeId;

                if(ent.RepresentativeEmail != null)
                    businessCertificateUpdateDataContract.RepresentativeEmail = ent.RepresentativeEmail;

                if(ent.Entitlement != null)
                    businessCertificateUpdateDataContract.Entitlement = ent.Entitlement;

                if(ent.Title != null)
                    businessCertificateUpdateDataContract.Title = ent.Title;

                if(ent.SerialNumber != null)
                    businessCertificateUpdateDataContract.SerialNumber = ent.SerialNumber;

                if(ent.UserAddress != null)
                    businessCertificateUpdateDataContract.UserAddress = ent.UserAddress;

                if(ent.UserPostalCode != null)
                    businessCertificateUpdateDataContract.UserPostalCode = ent.UserPostalCode;

                if(ent.UserState != null)
                    businessCertificateUpdateDataContract.UserState = ent.UserState;

                if(ent.UserLocation != null)
                    businessCertificateUpdateDataContract.UserLocation = ent.UserLocation;

                if(ent.UserCity != null)
                    businessCertificateUpdateDataContract.UserCity = ent.UserCity;

                if(ent.UserCountry != null)
                    businessCertificateUpdateDataContract.UserCountry = ent.UserCountry;

                if(ent.UserEmail != null)
                    businessCertificateUpdateDataContract.UserEmail = ent.UserEmail;

                if(ent.CompanyAddress != null)
                    businessCertificateUpdateDataContract.CompanyAddress = ent.CompanyAddress;

                if(ent.CompanyPostalCode != null)
                    businessCertificateUpdateDataContract.CompanyPostalCode = ent.CompanyPostalCode;

                if(ent.CompanyState != null)
                    businessCertificateUpdateDataContract.CompanyState = ent.CompanyState;

                if(ent.CompanyLocation != null)
                    businessCertificateUpdateDataContract.CompanyLocation = ent.CompanyLocation;

                if(ent.CompanyCity != null)
                    businessCertificateUpdateDataContract.CompanyCity = ent.CompanyCity;

                if(ent.CompanyCountry != null)
                    businessCertificateUpdateDataContract.CompanyCountry = ent.CompanyCountry;

                if(ent.CompanyEmail != null)
                    businessCertificateUpdateDataContract.CompanyEmail = ent.CompanyEmail;

                if(ent.TermsOfUse != null)
                    businessCertificateUpdateDataContract.TermsOfUse = ent.TermsOfUse;

                if(ent.CertificateProfile != null)
                    businessCertificateUpdateDataContract.CertificateProfile = ent.CertificateProfile;

                if(ent.Generation != null)
                    businessCertificateUpdateDataContract.Generation = ent.Generation;

                if(ent.DomainComponent != null)
                    businessCertificateUpdateDataContract.DomainComponent = ent.DomainComponent;

                if(ent.DistinguishedNameQualifier != null)
                    businessCertificateUpdateDataContract.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;

                if(ent.UID != null)
                    businessCertificateUpdateDataContract.UID = ent.UID;

                // ValidFrom through IsRecognized are copied without any check, so the contract
                // always mirrors the entity for these fields, whatever their value.
                businessCertificateUpdateDataContract.ValidFrom = ent.ValidFrom;

                businessCertificateUpdateDataContract.ValidTo = ent.ValidTo;

                businessCertificateUpdateDataContract.RegisterUser = ent.RegisterUser;

                businessCertificateUpdateDataContract.RegisterCompany = ent.RegisterCompany;

                businessCertificateUpdateDataContract.AuthenticateUser = ent.AuthenticateUser;

                businessCertificateUpdateDataContract.SignDocuments = ent.SignDocuments;

                businessCertificateUpdateDataContract.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;

                businessCertificateUpdateDataContract.DataEncryption = ent.DataEncryption;

                businessCertificateUpdateDataContract.IsRecognized = ent.IsRecognized;

                // RequiresPassword follows the same null-guarded pattern as the text fields above,
                // so a null entity value leaves the contract's own value in place.
                if (ent.RequiresPassword != null)
                    businessCertificateUpdateDataContract.RequiresPassword = ent.RequiresPassword;

                // Validity is passed through a Transform overload rather than assigned directly,
                // so the contract holds the converted form of the entity's value.
                businessCertificateUpdateDataContract.Validity = Transform(ent.Validity);

                // CertificateSerialNumber and KeyUsage are copied unconditionally, unlike
                // SerialNumber above, which is null-guarded.
                businessCertificateUpdateDataContract.CertificateSerialNumber = ent.CertificateSerialNumber;

                businessCertificateUpdateDataContract.KeyUsage = ent.KeyUsage;

                if(ent.OCSPLocation != null)
                    businessCertificateUpdateDataContract.OCSPLocation = ent.OCSPLocation;

                if(ent.PELDAVELAddress != null)
                    businessCertificateUpdateDataContract.PELDAVELAddress = ent.PELDAVELAddress;

                // ThumbPrint is assigned without a null check, so a null thumbprint on the entity
                // becomes null on the contract.
                businessCertificateUpdateDataContract.ThumbPrint = ent.ThumbPrint;

                // CertificateQualificationType also goes through a Transform overload instead of
                // being copied as it stands.
                businessCertificateUpdateDataContract.CertificateQualificationType = Transform(ent.CertificateQualificationType);

                // BinaryData is only assigned when present. For an entity without binary content,
                // the contract's BinaryData stays at its constructed value.
                if(ent.BinaryData != null)
                    businessCertificateUpdateDataContract.BinaryData = ent.BinaryData;

                if (ent.OtherValidation != null)
                    businessCertificateUpdateDataContract.OtherValidation = ent.OtherValidation;

                if(ent.OtherValidationMessage != null)
                    businessCertificateUpdateDataContract.OtherValidationMessage = ent.OtherValidationMessage;

                // The validation-related flags LoginWithCertificateWithoutProperValidation and
                // NoCRLorOCSP are null-guarded in the same way, so they overwrite the contract
                // only when the entity carries a value.
                if (ent.LoginWithCertificateWithoutProperValidation != null)
                    businessCertificateUpdateDataContract.LoginWithCertificateWithoutProperValidation = ent.LoginWithCertificateWithoutProperValidation;

                if (null!=ent.NoCRLorOCSP)
                    businessCertificateUpdateDataContract.NoCRLorOCSP = ent.NoCRLorOCSP;

                // Id is copied unconditionally, in addition to the InternalUID set at the start,
                // so the contract carries both identifiers of the entity.
                businessCertificateUpdateDataContract.Id = ent.Id;

                // SignatureBusinessCertificateId is only set when the entity references a signing
                // certificate; otherwise the contract's default remains.
                if (null != ent.SignatureBusinessCertificateId)
                    businessCertificateUpdateDataContract.SignatureBusinessCertificateId = ent.SignatureBusinessCertificateId;

                // VersionNumber is copied unconditionally and is the last field written before the
                // contract is returned.
                businessCertificateUpdateDataContract.VersionNumber = ent.VersionNumber;
            }

            // The result is either null, for null input, or a fully populated contract.
            return businessCertificateUpdateDataContract;
        }

        /// <summary>
        /// Converts a list of entities by delegating each element to the single-entity overload
        /// through the base-class helper. A null element therefore yields a null contract, as in
        /// that overload. How a null or empty list is handled is decided by the helper.
        /// </summary>
        public static CustomListDataContract<BusinessCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCertificate> ents)
        {
            // The explicit Func wrapper is needed because TransformToUpdateAttributeGroup is
            // overloaded. Converting the method group to Func<BusinessCertificate,
            // BusinessCertificateUpdateDataContract> picks the single-entity version, which avoids
            // an ambiguous method group argument.
            return TransformEntityListToDataContractList<BusinessCertificateUpdateDataContract, BusinessCertificate>(ents, new Func<BusinessCertificate, BusinessCertificateUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
        #endregion
    }
}
