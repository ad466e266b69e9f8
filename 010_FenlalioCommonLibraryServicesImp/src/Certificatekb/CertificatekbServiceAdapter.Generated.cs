/*
 * Turns a BusinessCertificate entity into a BusinessCertificateCreateDataContract, either one
 * entity at a time or for a whole list. The single-entity overload builds a new contract and first
 * copies the internal id and audit fields. It then copies each certificate property in turn,
 * skipping null strings and empty nullable values, and sends two nested values through Transform
 * overloads. The list overload feeds each element through the single-entity overload using
 * TransformEntityListToDataContractList from the base class. Both methods are static and share no
 * state, so no call order is needed.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;


namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Returns null for a null entity; otherwise returns a newly created contract filled from
        /// it. Properties are written in the order of the statements below, with the audit fields
        /// written before the certificate data.
        /// </summary>
        public static BusinessCertificateCreateDataContract TransformToCreateAttributeGroup(BusinessCertificate ent)
        {
            // Starting from null is what makes a null entity give a null result rather than an
            // empty contract.
            BusinessCertificateCreateDataContract createDataContract = null;
            if (ent != null)
            {
                createDataContract = new BusinessCertificateCreateDataContract();
            	// InternalUID is assigned without a null check, so whatever the entity holds, null
            	// included, is passed on.
            	createDataContract.InternalUID = ent.InternalUID;
                // The shared SOAAdapter helper writes the audit fields from the entity into the
                // contract before any certificate-specific property is set.
                SOAAdapter.SetAuditFieldsInDataContract(ent, createDataContract);
				// Each reference property from here on is guarded, so a null in the entity skips
				// the assignment instead of writing null. For example, an entity with Code null
				// and Subject "X" leaves contract.Code at the value the contract starts with,
				// while contract.Subject becomes "X".
				if (ent.Code != null)
                {
                    createDataContract.Code = ent.Code;
                }
                // Subject and Issuer have no guard, so a null here is written straight through to
                // the contract.
                createDataContract.Subject = ent.Subject;
                createDataContract.Issuer = ent.Issuer;
				if (ent.IssuersXML != null)
                {
                    createDataContract.IssuersXML = ent.IssuersXML;
                }
				if (ent.FullName != null)
                {
                    createDataContract.FullName = ent.FullName;
                }
				if (ent.GivenName != null)
                {
                    createDataContract.GivenName = ent.GivenName;
                }
				if (ent.SurName != null)
                {
                    createDataContract.SurName = ent.SurName;
                }
				if (ent.Initials != null)
                {
                    createDataContract.Initials = ent.Initials;
                }
				if (ent.CompanyName != null)
                {
                    createDataContract.CompanyName = ent.CompanyName;
                }
				if (ent.Department != null)
                {
                    createDataContract.Department = ent.Department;
                }
				if (ent.UserId != null)
                {
                    createDataContract.UserId = ent.UserId;
                }
				if (ent.UserFiscalId != null)
                {
                    createDataContract.UserFiscalId = ent.UserFiscalId;
                }
				if (ent.CompanyFiscalId != null)
                {
                    createDataContract.CompanyFiscalId = ent.CompanyFiscalId;
                }
				if (ent.RepresentativeName != null)
                {
                    createDataContract.RepresentativeName = ent.RepresentativeName;
                }
				if (ent.RepresentativeId != null)
                {
                    createDataContract.RepresentativeId = ent.RepresentativeId;
                }
				if (ent.RepresentativeEmail != null)
                {
                    createDataContract.RepresentativeEmail = ent.RepresentativeEmail;
                }
				if (ent.Entitlement != null)
                {
                    createDataContract.Entitlement = ent.Entitlement;
                }
				if (ent.Title != null)
                {
                    createDataContract.Title = ent.Title;
                }
				if (ent.SerialNumber != null)
                {
                    createDataContract.SerialNumber = ent.SerialNumber;
                }
				if (ent.UserAddress != null)
                {
                    createDataContract.UserAddress = ent.UserAddress;
                }
				if (ent.UserPostalCode != null)
                {
                    createDataContract.UserPostalCode = ent.UserPostalCode;
                }
				if (ent.UserState != null)
                {
                    createDataContract.UserState = ent.UserState;
                }
				if (ent.UserLocation != null)
                {
                    createDataContract.UserLocation = ent.UserLocation;
                }
				if (ent.UserCity != null)
                {
                    createDataContract.UserCity = ent.UserCity;
                }
				if (ent.UserCountry != null)
                {
                    createDataContract.UserCountry = ent.UserCountry;
                }
				if (ent.UserEmail != null)
                {
                    createDataContract.UserEmail = ent.UserEmail;
                }
				if (ent.CompanyAddress != null)
                {
                    createDataContract.CompanyAddress = ent.CompanyAddress;
                }
				if (ent.CompanyPostalCode != null)
                {
                    createDataContract.CompanyPostalCode = ent.CompanyPostalCode;
                }
				if (ent.CompanyState != null)
                {
                    createDataContract.CompanyState = ent.CompanyState;
                }
				if (ent.CompanyLocation != null)
                {
                    createDataContract.CompanyLocation = ent.CompanyLocation;
                }
				if (ent.CompanyCity != null)
                {
                    createDataContract.CompanyCity = ent.CompanyCity;
                }
				if (ent.CompanyCountry != null)
                {
                    createDataContract.CompanyCountry = ent.CompanyCountry;
                }
				if (ent.CompanyEmail != null)
                {
                    createDataContract.CompanyEmail = ent.CompanyEmail;
                }
				if (ent.TermsOfUse != null)
                {
                    createDataContract.TermsOfUse = ent.TermsOfUse;
                }
				if (ent.CertificateProfile != null)
                {
                    createDataContract.CertificateProfile = ent.CertificateProfile;
                }
				if (ent.Generation != null)
                {
                    createDataContract.Generation = ent.Generation;
                }
				if (ent.DomainComponent != null)
                {
                    createDataContract.DomainComponent = ent.DomainComponent;
                }
				if (ent.DistinguishedNameQualifier != null)
                {
                    createDataContract.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
                }
				if (ent.UID != null)
                {
                    createDataContract.UID = ent.UID;
                }
                // These validity dates and capability flags are copied with no check, whatever
                // their value.
                createDataContract.ValidFrom = ent.ValidFrom;
                createDataContract.ValidTo = ent.ValidTo;
                createDataContract.RegisterUser = ent.RegisterUser;
                createDataContract.RegisterCompany = ent.RegisterCompany;
                createDataContract.AuthenticateUser = ent.AuthenticateUser;
                createDataContract.SignDocuments = ent.SignDocuments;
                createDataContract.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
                createDataContract.DataEncryption = ent.DataEncryption;
                createDataContract.IsRecognized = ent.IsRecognized;
                // Nullable values are tested with HasValue, so an entity value of null leaves the
                // contract's own starting value in place rather than writing null into it.
                if (ent.RequiresPassword.HasValue)
                {
                    createDataContract.RequiresPassword = ent.RequiresPassword;
                }
                // Validity is not assigned directly; it is converted by a Transform overload, so
                // the contract holds the converted form. CertificateQualificationType below is
                // handled the same way.
                createDataContract.Validity = Transform(ent.Validity);
                // CertificateSerialNumber and KeyUsage are unguarded, unlike the SerialNumber
                // string above, which is skipped when null.
                createDataContract.CertificateSerialNumber = ent.CertificateSerialNumber;
                createDataContract.KeyUsage = ent.KeyUsage;
				if (ent.OCSPLocation != null)
                {
                    createDataContract.OCSPLocation = ent.OCSPLocation;
                }
				if (ent.PELDAVELAddress != null)
                {
                    createDataContract.PELDAVELAddress = ent.PELDAVELAddress;
                }
                // ThumbPrint is copied unconditionally, so a null thumbprint reaches the contract
                // as null.
                createDataContract.ThumbPrint = ent.ThumbPrint;
                createDataContract.CertificateQualificationType = Transform(ent.CertificateQualificationType);
				// BinaryData is assigned only when present; when the entity holds no data, the
				// contract keeps its starting value for this property.
				if (ent.BinaryData != null)
                {
                    createDataContract.BinaryData = ent.BinaryData;
                }
                if (ent.OtherValidation.HasValue)
                {
                    createDataContract.OtherValidation = ent.OtherValidation;
                }
				if (ent.OtherValidationMessage != null)
                {
                    createDataContract.OtherValidationMessage = ent.OtherValidationMessage;
                }
                // LoginWithCertificateWithoutProperValidation and NoCRLorOCSP follow the same
                // HasValue rule as the other nullable flags.
                if (ent.LoginWithCertificateWithoutProperValidation.HasValue)
                {
                    createDataContract.LoginWithCertificateWithoutProperValidation = ent.LoginWithCertificateWithoutProperValidation;
                }
                if (ent.NoCRLorOCSP.HasValue)
                {
                    createDataContract.NoCRLorOCSP = ent.NoCRLorOCSP;
                }
                // Id is assigned late and without a guard, after all the descriptive fields.
                createDataContract.Id = ent.Id;
                // The linked signature certificate id is copied only when the entity has one.
                if (ent.SignatureBusinessCertificateId.HasValue)
                {
                    createDataContract.SignatureBusinessCertificateId = ent.SignatureBusinessCertificateId;
                }
            }
            return createDataContract;
        }

        /// <summary>
        /// The list overload turns a CustomList of entities into a CustomListDataContract of create
        /// contracts. The method group passed below resolves to the single-entity overload through
        /// the delegate's parameter type, so every element gets the same null and guard rules as
        /// above.
        /// </summary>
        public static CustomListDataContract<BusinessCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessCertificate> ents)
        {
            // The base-class helper decides how the list is walked and how the results are
            // collected; this method only supplies the per-element conversion.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

    }
}
