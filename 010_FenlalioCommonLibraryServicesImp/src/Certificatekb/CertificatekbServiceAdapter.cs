/*
 * Converts certificate entities into service data contracts, one at a time or as a list. The
 * single-entity Transform builds a new BusinessCertificateDataContract and copies the entity's
 * properties across. Many reference-typed properties are assigned only when the source holds a
 * value, and the nested Validity and CertificateQualificationType values go through other
 * Transform overloads chosen by argument type. The list Transform passes that single-entity method
 * as the per-item converter to a generic helper, so list items follow the same copy rules. Both
 * shown methods are static and keep no state between calls.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Certificatekb services adapter.
    /// </summary>
    [CLSCompliant(true)]
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Transforms a BusinessCertificate to a BusinessCertificateDataContract.
        /// </summary>
		/// <param name="ent">The BusinessCertificate.</param>
        /// <returns>A BusinessCertificateDataContract.</returns>		
        public static BusinessCertificateDataContract Transform(BusinessCertificate ent)
        {
            // Starts as null so that a null entity yields a null contract instead of an empty one;
            // callers must check the result.
            BusinessCertificateDataContract dc = null;

            // Every property read below sits inside this guard, so a null entity never causes a
            // dereference.
            if (ent != null)
            {
                dc = new BusinessCertificateDataContract();

                // InternalUID is copied without a null check, so whatever the entity holds, null
                // included, reaches the contract.
                dc.InternalUID = ent.InternalUID;
                
                // Hands both objects to the shared SOAAdapter helper for the audit fields, which
                // are not copied anywhere else in this method.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                // This guard pattern is used for most reference-typed fields. When the source is
                // null, the assignment is skipped and the contract keeps whatever value it was
                // created with. For example, a null Code leaves dc.Code at its starting value,
                // while a null Subject on the next lines overwrites dc.Subject with null.
                if (ent.Code != null)
                {
                    dc.Code = ent.Code;
                }
                
                // Subject and Issuer are copied unconditionally, unlike the guarded fields around
                // them, so a null here passes straight through.
                dc.Subject = ent.Subject;
                
                dc.Issuer = ent.Issuer;
                
                if (ent.IssuersXML != null)
                {
                    dc.IssuersXML = ent.IssuersXML;
                }
                
                if (ent.FullName != null)
                {
                    dc.FullName = ent.FullName;
                }
                
                if (ent.GivenName != null)
                {
                    dc.GivenName = ent.GivenName;
                }
                
                if (ent.SurName != null)
                {
                    dc.SurName = ent.SurName;
                }
                
                if (ent.Initials != null)
                {
                    dc.Initials = ent.Initials;
                }
                
                if (ent.CompanyName != null)
                {
                    dc.CompanyName = ent.CompanyName;
                }
                
                if (ent.Department != null)
                {
                    dc.Department = ent.Department;
                }
                
                if (ent.UserId != null)
                {
                    dc.UserId = ent.UserId;
                }
                
                if (ent.UserFiscalId != null)
                {
                    dc.UserFiscalId = ent.UserFiscalId;
                }
                
                if (ent.CompanyFiscalId != null)
                {
                    dc.CompanyFiscalId = ent.CompanyFiscalId;
                }
                
                if (ent.RepresentativeName != null)
                {
                    dc.RepresentativeName = ent.RepresentativeName;
                }
                
                if (ent.RepresentativeId != null)
                {
                    dc.RepresentativeId = ent.RepresentativeId;
                }
                
                if (ent.RepresentativeEmail != null)
                {
                    dc.RepresentativeEmail = ent.RepresentativeEmail;
                }
                
                if (ent.Entitlement != null)
                {
                    dc.Entitlement = ent.Entitlement;
                }
                
                if (ent.Title != null)
                {
                    dc.Title = ent.Title;
                }
                
                if (ent.SerialNumber != null)
                {
                    dc.SerialNumber = ent.SerialNumber;
                }
                
                if (ent.UserAddress != null)
                {
                    dc.UserAddress = ent.UserAddress;
                }
                
                if (ent.UserPostalCode != null)
                {
                    dc.UserPostalCode = ent.UserPostalCode;
                }
                
                if (ent.UserState != null)
                {
                    dc.UserState = ent.UserState;
                }
                
                if (ent.UserLocation != null)
                {
                    dc.UserLocation = ent.UserLocation;
                }
                
                if (ent.UserCity != null)
                {
                    dc.UserCity = ent.UserCity;
                }
                
                if (ent.UserCountry != null)
                {
                    dc.UserCountry = ent.UserCountry;
                }
                
                if (ent.UserEmail != null)
                {
                    dc.UserEmail = ent.UserEmail;
                }
                
                if (ent.CompanyAddress != null)
                {
                    dc.CompanyAddress = ent.CompanyAddress;
                }
                
                if (ent.CompanyPostalCode != null)
                {
                    dc.CompanyPostalCode = ent.CompanyPostalCode;
                }
                
                if (ent.CompanyState != null)
                {
                    dc.CompanyState = ent.CompanyState;
                }
                
                if (ent.CompanyLocation != null)
                {
                    dc.CompanyLocation = ent.CompanyLocation;
                }
                
                if (ent.CompanyCity != null)
                {
                    dc.CompanyCity = ent.CompanyCity;
                }
                
                if (ent.CompanyCountry != null)
                {
                    dc.CompanyCountry = ent.CompanyCountry;
                }
                
                if (ent.CompanyEmail != null)
                {
                    dc.CompanyEmail = ent.CompanyEmail;
                }
                
                if (ent.TermsOfUse != null)
                {
                    dc.TermsOfUse = ent.TermsOfUse;
                }
                
                if (ent.CertificateProfile != null)
                {
                    dc.CertificateProfile = ent.CertificateProfile;
                }
                
                if (ent.Generation != null)
                {
                    dc.Generation = ent.Generation;
                }
                
                if (ent.DomainComponent != null)
                {
                    dc.DomainComponent = ent.DomainComponent;
                }
                
                if (ent.DistinguishedNameQualifier != null)
                {
                    dc.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
                }
                
                if (ent.UID != null)
                {
                    dc.UID = ent.UID;
                }
                
                // The validity dates and the capability flags that follow are copied without null
                // checks. Every value, null or not, is written to the contract.
                dc.ValidFrom = ent.ValidFrom;
                
                dc.ValidTo = ent.ValidTo;
                
                dc.RegisterUser = ent.RegisterUser;
                
                dc.RegisterCompany = ent.RegisterCompany;
                
                dc.AuthenticateUser = ent.AuthenticateUser;
                
                dc.SignDocuments = ent.SignDocuments;
                
                dc.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
                
                dc.DataEncryption = ent.DataEncryption;
                
                dc.IsRecognized = ent.IsRecognized;
                
                // The guard only skips the write when RequiresPassword has no value. When it has
                // one, the value is carried over unchanged.
                if (ent.RequiresPassword != null)
                {
                    dc.RequiresPassword = ent.RequiresPassword;
                }
                
                // Validity is not copied by reference. It is converted by the Transform overload
                // that matches its type, so the contract holds a data-contract form of it.
                dc.Validity = Transform(ent.Validity);
                
                // CertificateSerialNumber, KeyUsage and ThumbPrint are copied without checks,
                // while the neighbouring OCSPLocation and PELDAVELAddress are guarded.
                dc.CertificateSerialNumber = ent.CertificateSerialNumber;
                
                dc.KeyUsage = ent.KeyUsage;
                
                if (ent.OCSPLocation != null)
                {
                    dc.OCSPLocation = ent.OCSPLocation;
                }
                
                if (ent.PELDAVELAddress != null)
                {
                    dc.PELDAVELAddress = ent.PELDAVELAddress;
                }
                
                dc.ThumbPrint = ent.ThumbPrint;
                
                // CertificateQualificationType is converted through its own Transform overload,
                // like Validity, instead of being assigned directly.
                dc.CertificateQualificationType = Transform(ent.CertificateQualificationType);
                
                // BinaryData is only assigned when present, so a null payload on the entity leaves
                // the contract's starting value in place.
                if (ent.BinaryData != null)
                {
                    dc.BinaryData = ent.BinaryData;
                }
                
                if (ent.OtherValidation != null)
                {
                    dc.OtherValidation = ent.OtherValidation;
                }
                
                if (ent.OtherValidationMessage != null)
                {
                    dc.OtherValidationMessage = ent.OtherValidationMessage;
                }
                
                // This validation-related field and NoCRLorOCSP use the same null-skip rule as the
                // earlier guarded fields.
                if (ent.LoginWithCertificateWithoutProperValidation != null)
                {
                    dc.LoginWithCertificateWithoutProperValidation = ent.LoginWithCertificateWithoutProperValidation;
                }
                
                if (ent.NoCRLorOCSP != null)
                {
                    dc.NoCRLorOCSP = ent.NoCRLorOCSP;
                }
                
				// Id is always copied, while the related SignatureBusinessCertificateId just below
				// is only copied when it holds a value.
				dc.Id = ent.Id;
                
                if (ent.SignatureBusinessCertificateId != null)
                {
                    dc.SignatureBusinessCertificateId = ent.SignatureBusinessCertificateId;
                }
                
            }

            // Returns null for a null entity; otherwise it returns the newly built contract with
            // every property above applied.
            return dc;
        }
		
		/// <summary>
        /// Transforms an entity list to a data contract list.
        /// </summary>
        /// <param name="ents">The BusinessCertificate list.</param>
        /// <returns>A BusinessCertificateDataContractList.</returns>        
        public static CustomListDataContract<BusinessCertificateDataContract> Transform(CustomList<BusinessCertificate> ents)
        {
            
            // The method group Transform resolves here to the single-entity overload above,
            // because the explicit type arguments make the converter take a BusinessCertificate
            // and return a BusinessCertificateDataContract. The generic helper receives the list
            // unchanged, so how a null or empty list is handled is decided there.
            return TransformEntityListToDataContractList<BusinessCertificateDataContract, BusinessCertificate>(ents, Transform);
        }
		
    }
}
