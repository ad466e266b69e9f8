using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
	/// <summary>
	/// Certificatekb service adapter. This class is responsible to do transformation from entities in data contracts and from data
	/// contracts to entities.
	///
	/// In this class you must have an method transform from each data contract to his entity and one that transform the entity
	/// into the data contract.
	/// </summary>
	public partial class CertificatekbServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Transform an data contract into a business entity.
		/// </summary>
		/// <param name="dc">
		/// Data contract.
		/// </param>
		/// <returns>
		/// Business entity.
		/// </returns>
		public static BusinessCertificateReceiver Transform(BusinessCertificateReceiverUpdateDataContract dc)
		{
			// A null contract gives a null entity, not an empty one.
			BusinessCertificateReceiver ent = null;
			if (dc != null)
			{
				ent = new BusinessCertificateReceiver();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is marked old; an
				// Id of zero or below leaves it as a new record.
				if (dc.Id > 0) { ent.MarkOld(); }
				// Optional text fields are copied only when the contract supplies them, so a null
				// leaves the entity's own value in place.
				if (dc.Code != null) { ent.Code = dc.Code; }
// Subject, Issuer, the validity dates, the usage flags, CertificateSerialNumber, KeyUsage and
// ThumbPrint have no null guard. Whatever the contract holds is written through, null included.
ent.Subject = dc.Subject;
ent.Issuer = dc.Issuer;
if (dc.IssuersXML != null) { ent.IssuersXML = dc.IssuersXML; }
if (dc.FullName != null) { ent.FullName = dc.FullName; }
if (dc.GivenName != null) { ent.GivenName = dc.GivenName; }
if (dc.SurName != null) { ent.SurName = dc.SurName; }
if (dc.Initials != null) { ent.Initials = dc.Initials; }
if (dc.CompanyName != null) { ent.CompanyName = dc.CompanyName; }
if (dc.Department != null) { ent.Department = dc.Department; }
if (dc.UserId != null) { ent.UserId = dc.UserId; }
if (dc.UserFiscalId != null) { ent.UserFiscalId = dc.UserFiscalId; }
if (dc.CompanyFiscalId != null) { ent.CompanyFiscalId = dc.CompanyFiscalId; }
if (dc.RepresentativeName != null) { ent.RepresentativeName = dc.RepresentativeName; }
if (dc.RepresentativeId != null) { ent.RepresentativeId = dc.RepresentativeId; }
if (dc.RepresentativeEmail != null) { ent.RepresentativeEmail = dc.RepresentativeEmail; }
if (dc.Entitlement != null) { ent.Entitlement = dc.Entitlement; }
if (dc.Title != null) { ent.Title = dc.Title; }
if (dc.SerialNumber != null) { ent.SerialNumber = dc.SerialNumber; }
if (dc.UserAddress != null) { ent.UserAddress = dc.UserAddress; }
if (dc.UserPostalCode != null) { ent.UserPostalCode = dc.UserPostalCode; }
if (dc.UserState != null) { ent.UserState = dc.UserState; }
if (dc.UserLocation != null) { ent.UserLocation = dc.UserLocation; }
if (dc.UserCity != null) { ent.UserCity = dc.UserCity; }
if (dc.UserCountry != null) { ent.UserCountry = dc.UserCountry; }
if (dc.UserEmail != null) { ent.UserEmail = dc.UserEmail; }
if (dc.CompanyAddress != null) { ent.CompanyAddress = dc.CompanyAddress; }
if (dc.CompanyPostalCode != null) { ent.CompanyPostalCode = dc.CompanyPostalCode; }
if (dc.CompanyState != null) { ent.CompanyState = dc.CompanyState; }
if (dc.CompanyLocation != null) { ent.CompanyLocation = dc.CompanyLocation; }
if (dc.CompanyCity != null) { ent.CompanyCity = dc.CompanyCity; }
if (dc.CompanyCountry != null) { ent.CompanyCountry = dc.CompanyCountry; }
if (dc.CompanyEmail != null) { ent.CompanyEmail = dc.CompanyEmail; }
if (dc.TermsOfUse != null) { ent.TermsOfUse = dc.TermsOfUse; }
if (dc.CertificateProfile != null) { ent.CertificateProfile = dc.CertificateProfile; }
if (dc.Generation != null) { ent.Generation = dc.Generation; }
if (dc.DomainComponent != null) { ent.DomainComponent = dc.DomainComponent; }
if (dc.DistinguishedNameQualifier != null) { ent.DistinguishedNameQualifier = dc.DistinguishedNameQualifier; }
if (dc.UID != null) { ent.UID = dc.UID; }
ent.ValidFrom = dc.ValidFrom;
ent.ValidTo = dc.ValidTo;
ent.RegisterUser = dc.RegisterUser;
ent.RegisterCompany = dc.RegisterCompany;
ent.AuthenticateUser = dc.AuthenticateUser;
ent.SignDocuments = dc.SignDocuments;
ent.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
ent.DataEncryption = dc.DataEncryption;
ent.IsRecognized = dc.IsRecognized;
// Validity and CertificateQualificationType go through the matching Transform overloads of this
// adapter, not a direct copy.
ent.Validity = Transform(dc.Validity);
ent.CertificateSerialNumber = dc.CertificateSerialNumber;
ent.KeyUsage = dc.KeyUsage;
if (dc.OCSPLocation != null) { ent.OCSPLocation = dc.OCSPLocation; }
if (dc.PELDAVELAddress != null) { ent.PELDAVELAddress = dc.PELDAVELAddress; }
ent.ThumbPrint = dc.ThumbPrint;
ent.CertificateQualificationType = Transform(dc.CertificateQualificationType);
if (dc.BinaryData != null) { ent.BinaryData = dc.BinaryData; }
                // Id and VersionNumber are copied last, after the field mapping, so the entity
                // keeps the contract's identity and version for the update.
                ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Transform a data contract list into a business enity list.
		/// </summary>
		/// <param name="dcs">
		/// Data contract list.
		/// </param>
		/// <returns>
		/// Business entity list.
		/// </returns>
		public static EntityList<BusinessCertificateReceiver> Transform(CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> dcs)
		{
			// Each item goes through the single-record Transform above, so the list result follows
			// the same null and Id rules.
			return ServiceAdapterBase.TransformDataContractListToEntityList<BusinessCertificateReceiver, BusinessCertificateReceiverUpdateDataContract>(dcs, new System.Func<BusinessCertificateReceiverUpdateDataContract, BusinessCertificateReceiver>(CertificatekbServiceAdapter.Transform));
		}

		/// <summary>
		/// Transform an entity into a data contract.
		/// </summary>
		/// <param name="ent">
		/// Business entity.
		/// </param>
		/// <returns>
		/// Data contract.
		/// </returns>
        public static CertificateInfoUpdateDataContract TransformToUpdateAttributeGroup(CertificateInfo ent)
        {
            // A null entity gives a null contract.
            CertificateInfoUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new CertificateInfoUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
                // Audit fields are set on the contract before the other fields are mapped.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                if (ent.Code != null) { dc.Code = ent.Code; }
dc.Subject = ent.Subject;
dc.Issuer = ent.Issuer;
// The issuer list is built only when the source has at least one entry. A null or empty source
// leaves dc.ParentIssuerList null rather than an empty list, so callers must handle null.
// HasMoreEntities is carried over so a partial page stays marked as partial. Items keep the source
// order: three issuers in give three issuers out.
if (ent.ParentIssuerList != null && ent.ParentIssuerList.Count > 0) { dc.ParentIssuerList = new CustomListDataContract<System.String>(); dc.ParentIssuerList.Items = new CustomList<System.String>(); dc.ParentIssuerList.HasMoreEntities = ent.ParentIssuerList.HasMoreEntities;dc.ParentIssuerList.Items.AddRange(ent.ParentIssuerList); }
                dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

		/// <summary>
		/// Transform an entity list into a data contract list.
		/// </summary>
		/// <param name="ents">
		/// Business entity list.
		/// </param>
		/// <returns>
		/// Data contract list.
		/// </returns>
        public static CustomListDataContract<CertificateInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificateInfo> ents)
        {
            // Each item goes through the single-record TransformToUpdateAttributeGroup above, so
            // the issuer-list rules apply per item.
            return ServiceAdapterBase.TransformEntityListToDataContractList<CertificateInfoUpdateDataContract, CertificateInfo>(ents, new System.Func<CertificateInfo, CertificateInfoUpdateDataContract>(CertificatekbServiceAdapter.TransformToUpdateAttributeGroup));

        }
	
	}
}
