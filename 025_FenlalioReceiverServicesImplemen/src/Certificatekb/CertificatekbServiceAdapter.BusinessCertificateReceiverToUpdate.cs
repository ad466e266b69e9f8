/*
 * Converts a BusinessCertificateReceiver entity into a
 * BusinessCertificateReceiverUpdateDataContract, either singly or for a whole list. The
 * single-entity overload returns null for a null entity. Otherwise it builds a new contract,
 * copies InternalUID and the audit fields through SOAAdapter, and then copies the attributes one
 * by one. Most reference-typed attributes are copied only when non-null, so a null value leaves
 * the contract's own default in place. The list overload hands each item to the single-entity
 * overload through the base-class helper.
 */
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Receiver.Entities;
	using Fenlalio.Receiver.Entities.Certificatekb;
	using Fenlalio.Receiver.Services.Contracts.Certificatekb;



    /// <summary>
    /// Service adapter class for object BusinessCertificateReceiver.
    /// Transform entity to DataContract and DataContract to entities.
    /// </summary>
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms to update attribute group.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>The update attribute group.</returns>
        public static BusinessCertificateReceiverUpdateDataContract TransformToUpdateAttributeGroup(BusinessCertificateReceiver ent)
        {
			// Starting from null is what makes a null entity produce a null result instead of an
			// empty contract.
			BusinessCertificateReceiverUpdateDataContract dc = null;

            if (ent != null)
            {
				dc = new BusinessCertificateReceiverUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled from the entity before any attribute is set, right after
				// the contract is created.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
                // This is the pattern used for most string attributes: when the entity value is
                // null the assignment is skipped, so the contract keeps whatever the new instance
                // already holds rather than being set to null.
                if (ent.Code != (string) null)
                    dc.Code = ent.Code;
				
                // Subject and Issuer have no null guard, so a null on the entity is copied into
                // the contract as null.
                dc.Subject = ent.Subject;
				
                dc.Issuer = ent.Issuer;
				
                // IssuersXML gets the same null guard as the string attributes, but without the
                // string cast.
                if (ent.IssuersXML != null)
                    dc.IssuersXML = ent.IssuersXML;
				
                if (ent.FullName != (string) null)
                    dc.FullName = ent.FullName;
				
                if (ent.GivenName != (string) null)
                    dc.GivenName = ent.GivenName;
				
                if (ent.SurName != (string) null)
                    dc.SurName = ent.SurName;
				
                if (ent.Initials != (string) null)
                    dc.Initials = ent.Initials;
				
                if (ent.CompanyName != (string) null)
                    dc.CompanyName = ent.CompanyName;
				
                if (ent.Department != (string) null)
                    dc.Department = ent.Department;
				
                if (ent.UserId != (string) null)
                    dc.UserId = ent.UserId;
				
                if (ent.UserFiscalId != (string) null)
                    dc.UserFiscalId = ent.UserFiscalId;
				
                if (ent.CompanyFiscalId != (string) null)
                    dc.CompanyFiscalId = ent.CompanyFiscalId;
				
                if (ent.RepresentativeName != (string) null)
                    dc.RepresentativeName = ent.RepresentativeName;
				
                if (ent.RepresentativeId != (string) null)
                    dc.RepresentativeId = ent.RepresentativeId;
				
                if (ent.RepresentativeEmail != (string) null)
                    dc.RepresentativeEmail = ent.RepresentativeEmail;
				
                if (ent.Entitlement != (string) null)
                    dc.Entitlement = ent.Entitlement;
				
                if (ent.Title != (string) null)
                    dc.Title = ent.Title;
				
                if (ent.SerialNumber != (string) null)
                    dc.SerialNumber = ent.SerialNumber;
				
                if (ent.UserAddress != (string) null)
                    dc.UserAddress = ent.UserAddress;
				
                if (ent.UserPostalCode != (string) null)
                    dc.UserPostalCode = ent.UserPostalCode;
				
                if (ent.UserState != (string) null)
                    dc.UserState = ent.UserState;
				
                if (ent.UserLocation != (string) null)
                    dc.UserLocation = ent.UserLocation;
				
                if (ent.UserCity != (string) null)
                    dc.UserCity = ent.UserCity;
				
                if (ent.UserCountry != (string) null)
                    dc.UserCountry = ent.UserCountry;
				
                if (ent.UserEmail != (string) null)
                    dc.UserEmail = ent.UserEmail;
				
                if (ent.CompanyAddress != (string) null)
                    dc.CompanyAddress = ent.CompanyAddress;
				
                if (ent.CompanyPostalCode != (string) null)
                    dc.CompanyPostalCode = ent.CompanyPostalCode;
				
                if (ent.CompanyState != (string) null)
                    dc.CompanyState = ent.CompanyState;
				
                if (ent.CompanyLocation != (string) null)
                    dc.CompanyLocation = ent.CompanyLocation;
				
                if (ent.CompanyCity != (string) null)
                    dc.CompanyCity = ent.CompanyCity;
				
                if (ent.CompanyCountry != (string) null)
                    dc.CompanyCountry = ent.CompanyCountry;
				
                if (ent.CompanyEmail != (string) null)
                    dc.CompanyEmail = ent.CompanyEmail;
				
                if (ent.TermsOfUse != (string) null)
                    dc.TermsOfUse = ent.TermsOfUse;
				
                if (ent.CertificateProfile != (string) null)
                    dc.CertificateProfile = ent.CertificateProfile;
				
                // Generation is only copied when it is non-null, like the string attributes above
                // it.
                if (ent.Generation != null)
                    dc.Generation = ent.Generation;
				
                if (ent.DomainComponent != (string) null)
                    dc.DomainComponent = ent.DomainComponent;
				
                if (ent.DistinguishedNameQualifier != (string) null)
                    dc.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
				
                if (ent.UID != (string) null)
                    dc.UID = ent.UID;
				
                // From ValidFrom through IsRecognized every value is assigned directly, with no
                // guard, so the contract always mirrors the entity for these fields.
                dc.ValidFrom = ent.ValidFrom;
				
                dc.ValidTo = ent.ValidTo;
				
                dc.RegisterUser = ent.RegisterUser;
				
                dc.RegisterCompany = ent.RegisterCompany;
				
                dc.AuthenticateUser = ent.AuthenticateUser;
				
                dc.SignDocuments = ent.SignDocuments;
				
                dc.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
				
                dc.DataEncryption = ent.DataEncryption;
				
                dc.IsRecognized = ent.IsRecognized;
				
                // Validity goes through a Transform call instead of a direct copy, and the
                // contract stores whatever that call returns.
                dc.Validity = Transform(ent.Validity);
                                
                // CertificateSerialNumber and KeyUsage are copied without a null check, unlike the
                // string attributes around them.
                dc.CertificateSerialNumber = ent.CertificateSerialNumber;
				
                dc.KeyUsage = ent.KeyUsage;
				
                // OCSPLocation and PELDAVELAddress go back to the guarded pattern, so a null
                // leaves the contract's default untouched.
                if (ent.OCSPLocation != (string) null)
                    dc.OCSPLocation = ent.OCSPLocation;
				
                if (ent.PELDAVELAddress != (string) null)
                    dc.PELDAVELAddress = ent.PELDAVELAddress;
				
                // ThumbPrint is copied unconditionally, so a null thumbprint on the entity reaches
                // the contract as null.
                dc.ThumbPrint = ent.ThumbPrint;
				
                // CertificateQualificationType, like Validity, is converted through Transform
                // rather than assigned directly.
                dc.CertificateQualificationType = Transform(ent.CertificateQualificationType);
                                
                // BinaryData is only assigned when present, so a null on the entity does not
                // overwrite the contract's default.
                if (ent.BinaryData != null)
                    dc.BinaryData = ent.BinaryData;
				
                // Id and VersionNumber are copied last and unconditionally, after all descriptive
                // attributes.
                dc.Id = ent.Id;
				
                dc.VersionNumber = ent.VersionNumber;
				
            }

            // The result is a new contract, or null when the entity was null.
            return dc;
        }


        /// <summary>
        /// Transforms to update attribute group.
        /// </summary>
        /// <param name="ents">The ents.</param>
        /// <returns>The update attribute group.</returns>
        public static CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCertificateReceiver> ents)
        {
            // The single-entity overload is passed as a method group, so every item follows the
            // same per-field null rules shown above. Iterating the list and building the
            // CustomListDataContract are handled by the base-class helper.
            return TransformEntityListToDataContractList<BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(ents, TransformToUpdateAttributeGroup);
        }
    }
}
