/*
 * Converts certificate receiver and certificate driver records between service data contracts and
 * business entities. For receivers, this part of the class only converts from contract to entity;
 * drivers are converted in both directions. The single-item Transform overloads do the
 * field-by-field copying. The list overloads pass those single-item methods to base-class helpers,
 * which apply them to each element. Nested values such as Validity, CertificateQualificationType
 * and OperatingSystem go through other Transform overloads of the same class, chosen by their
 * type. All methods are static and share no state.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        #region -- BusinessCertificateReceiver --
        /// <summary>
        /// Builds a new entity from the contract, and a null contract yields null. Most optional
        /// text fields are copied only when non-null, so a null in the contract leaves the entity's
        /// own initial value in place. Fields such as Subject, Issuer, ThumbPrint, the validity
        /// dates and the permission flags are copied unconditionally, even when null.
        /// </summary>
        public static BusinessCertificateReceiver Transform(BusinessCertificateReceiverDataContract dc)
        {
            if (dc == null) return null;
            BusinessCertificateReceiver ent = new BusinessCertificateReceiver();
            ent.InternalUID = dc.InternalUID;
            // A positive Id means the record already exists, so the entity is marked old. For
            // example, Id 42 calls MarkOld, while Id 0 or a negative Id leaves the entity in its
            // new state. The Id value itself is only assigned near the end of the method.
            if (dc.Id > 0) ent.MarkOld();
            if (dc.Code != null) ent.Code = dc.Code;
            ent.Subject = dc.Subject;
            ent.Issuer = dc.Issuer;
            if (dc.IssuersXML != null) ent.IssuersXML = dc.IssuersXML;
            if (dc.FullName != null) ent.FullName = dc.FullName;
            if (dc.GivenName != null) ent.GivenName = dc.GivenName;
            if (dc.SurName != null) ent.SurName = dc.SurName;
            if (dc.Initials != null) ent.Initials = dc.Initials;
            if (dc.CompanyName != null) ent.CompanyName = dc.CompanyName;
            if (dc.Department != null) ent.Department = dc.Department;
            if (dc.UserId != null) ent.UserId = dc.UserId;
            if (dc.UserFiscalId != null) ent.UserFiscalId = dc.UserFiscalId;
            if (dc.CompanyFiscalId != null) ent.CompanyFiscalId = dc.CompanyFiscalId;
            if (dc.RepresentativeName != null) ent.RepresentativeName = dc.RepresentativeName;
            if (dc.RepresentativeId != null) ent.RepresentativeId = dc.RepresentativeId;
            if (dc.RepresentativeEmail != null) ent.RepresentativeEmail = dc.RepresentativeEmail;
            if (dc.Entitlement != null) ent.Entitlement = dc.Entitlement;
            if (dc.Title != null) ent.Title = dc.Title;
            if (dc.SerialNumber != null) ent.SerialNumber = dc.SerialNumber;
            if (dc.UserAddress != null) ent.UserAddress = dc.UserAddress;
            if (dc.UserPostalCode != null) ent.UserPostalCode = dc.UserPostalCode;
            if (dc.UserState != null) ent.UserState = dc.UserState;
            if (dc.UserLocation != null) ent.UserLocation = dc.UserLocation;
            if (dc.UserCity != null) ent.UserCity = dc.UserCity;
            if (dc.UserCountry != null) ent.UserCountry = dc.UserCountry;
            if (dc.UserEmail != null) ent.UserEmail = dc.UserEmail;
            if (dc.CompanyAddress != null) ent.CompanyAddress = dc.CompanyAddress;
            if (dc.CompanyPostalCode != null) ent.CompanyPostalCode = dc.CompanyPostalCode;
            if (dc.CompanyState != null) ent.CompanyState = dc.CompanyState;
            if (dc.CompanyLocation != null) ent.CompanyLocation = dc.CompanyLocation;
            if (dc.CompanyCity != null) ent.CompanyCity = dc.CompanyCity;
            if (dc.CompanyCountry != null) ent.CompanyCountry = dc.CompanyCountry;
            if (dc.CompanyEmail != null) ent.CompanyEmail = dc.CompanyEmail;
            if (dc.TermsOfUse != null) ent.TermsOfUse = dc.TermsOfUse;
            if (dc.CertificateProfile != null) ent.CertificateProfile = dc.CertificateProfile;
            if (dc.Generation != null) ent.Generation = dc.Generation;
            if (dc.DomainComponent != null) ent.DomainComponent = dc.DomainComponent;
            if (dc.DistinguishedNameQualifier != null) ent.DistinguishedNameQualifier = dc.DistinguishedNameQualifier;
            if (dc.UID != null) ent.UID = dc.UID;
            ent.ValidFrom = dc.ValidFrom;
            ent.ValidTo = dc.ValidTo;
            ent.RegisterUser = dc.RegisterUser;
            ent.RegisterCompany = dc.RegisterCompany;
            ent.AuthenticateUser = dc.AuthenticateUser;
            ent.SignDocuments = dc.SignDocuments;
            ent.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
            ent.DataEncryption = dc.DataEncryption;
            ent.IsRecognized = dc.IsRecognized;
            // The nested Validity object, and CertificateQualificationType below, are converted
            // through other Transform overloads picked by their parameter type, so they arrive as
            // entity-side values rather than contracts.
            ent.Validity = Transform(dc.Validity);
            ent.CertificateSerialNumber = dc.CertificateSerialNumber;
            ent.KeyUsage = dc.KeyUsage;
            if (dc.OCSPLocation != null) ent.OCSPLocation = dc.OCSPLocation;
            if (dc.PELDAVELAddress != null) ent.PELDAVELAddress = dc.PELDAVELAddress;
            ent.ThumbPrint = dc.ThumbPrint;
            ent.CertificateQualificationType = Transform(dc.CertificateQualificationType);
            if (dc.BinaryData != null) ent.BinaryData = dc.BinaryData;
            // Id and VersionNumber are copied unconditionally at the end, whatever the earlier
            // null checks did.
            ent.Id = dc.Id;
            ent.VersionNumber = dc.VersionNumber;
            return ent;
        }

        /// <summary>
        /// Passes the contract-to-entity overload as a method group. The compiler selects it by the
        /// delegate type the base helper expects, and the helper runs it once per element to fill
        /// the EntityList.
        /// </summary>
        public static EntityList<BusinessCertificateReceiver> Transform(CustomListDataContract<BusinessCertificateReceiverDataContract> dcs)
        {
            return TransformDataContractListToEntityList<BusinessCertificateReceiver, BusinessCertificateReceiverDataContract>(dcs, Transform);
        }
        #endregion


        #region -- CertificateDrivers--
        /// <summary>
        /// Entity-to-contract direction for drivers, returning null for a null entity. Audit fields
        /// are filled by SOAAdapter from the entity here, but the reverse Transform below does not
        /// copy them back, so audit data flows only outward.
        /// </summary>
        public static CertificateDriversDataContract Transform(CertificateDrivers ent)
        {
            if (ent == null) return null;
            CertificateDriversDataContract dc = new CertificateDriversDataContract();
            dc.InternalUID = ent.InternalUID;
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            if (ent.Code != null) dc.Code = ent.Code;
            dc.Name = ent.Name;
            dc.Driver = ent.Driver;
            dc.OperatingSystem = Transform(ent.OperatingSystem);
            dc.ManualPassword = ent.ManualPassword;
            // VersionNumber is copied so the client sends back the version it read.
            dc.VersionNumber = ent.VersionNumber;
            dc.Id = ent.Id;
            // The contract's RecognizedCertificateDriversId is set only when the entity has a
            // non-null value; otherwise it keeps the contract's default.
            if (ent.RecognizedCertificateDriversId != null) dc.RecognizedCertificateDriversId = ent.RecognizedCertificateDriversId;
            return dc;
        }

        /// <summary>
        /// Same pattern as the receiver list conversion, in the opposite direction: the
        /// entity-to-contract overload is chosen by delegate type and applied to each item.
        /// </summary>
        public static CustomListDataContract<CertificateDriversDataContract> Transform(CustomList<CertificateDrivers> ents)
        {
            return TransformEntityListToDataContractList<CertificateDriversDataContract, CertificateDrivers>(ents, Transform);            
        }

        /// <summary>
        /// Mirrors the outgoing conversion, applying the same Id &gt; 0 rule for MarkOld as the
        /// receiver transform. Code and RecognizedCertificateDriversId are guarded against null,
        /// and the remaining fields are copied directly. A field added to CertificateDrivers needs
        /// handling in both directions.
        /// </summary>
        public static CertificateDrivers Transform(CertificateDriversDataContract dc)
        {
            if (dc == null) return null;
            CertificateDrivers ent = new CertificateDrivers();
            ent.InternalUID = dc.InternalUID;
            if (dc.Id > 0) ent.MarkOld();
            if (dc.Code != null) ent.Code = dc.Code;
            ent.Name = dc.Name;
            ent.Driver = dc.Driver;
            // OperatingSystem is converted by its own Transform overload, just as in the outgoing
            // direction, so both sides use matching representations.
            ent.OperatingSystem = Transform(dc.OperatingSystem);
            ent.ManualPassword = dc.ManualPassword;
            ent.Id = dc.Id;
            if (dc.RecognizedCertificateDriversId != null) ent.RecognizedCertificateDriversId = dc.RecognizedCertificateDriversId;
            ent.VersionNumber = dc.VersionNumber;
            return ent;
        }

        /// <summary>
        /// Wraps the single-item overload for whole lists. Each contract passes through the same
        /// MarkOld and null-guard rules before landing in the resulting EntityList.
        /// </summary>
        public static EntityList<CertificateDrivers> Transform(CustomListDataContract<CertificateDriversDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CertificateDrivers, CertificateDriversDataContract>(dcs, Transform);            
        }
        #endregion
    }
}
