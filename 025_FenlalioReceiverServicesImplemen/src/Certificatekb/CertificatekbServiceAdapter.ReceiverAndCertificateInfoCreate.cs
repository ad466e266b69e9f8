/*
 * Converts certificate-receiver and certificate-info data between service data contracts and
 * entities, in both directions for certificate info. Each inbound Transform builds a new entity,
 * copies InternalUID, marks the entity old when the contract carries a positive Id, copies most
 * reference fields only when they are non-null, and sets Id last. The list overloads pass the
 * single-item converter as a method group to generic base-class helpers, which apply it to each
 * item. The outbound TransformToCreateAttributeGroup copies audit fields and the parent issuer
 * list into a new create contract.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using System.Collections.Generic;
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// A null contract yields null; otherwise the result is always a freshly constructed
        /// entity, never one looked up elsewhere.
        /// </summary>
        public static BusinessCertificateReceiver Transform(BusinessCertificateReceiverCreateDataContract dc)
        {
            BusinessCertificateReceiver ent = null;

            if (dc != null)
            {
                ent = new BusinessCertificateReceiver();
                ent.InternalUID = dc.InternalUID;

                // A positive Id means the record already exists, so the entity is marked old; an
                // Id of 0 or less leaves it in its constructed state. For example, Id 7 calls
                // MarkOld, and the entity's Id becomes 7 at the end of the method.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // The null guards leave the entity's constructed value in place instead of
                // overwriting it with null, so a contract that omits Code keeps the entity's
                // initial Code.
                if (dc.Code != null)
                {
                    ent.Code = dc.Code;
                }

				// Subject and Issuer have no guard, so the contract's value replaces the entity's
				// value even when it is null.
				ent.Subject = dc.Subject;
				ent.Issuer = dc.Issuer;

                if (dc.IssuersXML != null)
                {
                    ent.IssuersXML = dc.IssuersXML;
                }
                if (dc.FullName != null)
                {
                    ent.FullName = dc.FullName;
                }
                if (dc.GivenName != null)
                {
                    ent.GivenName = dc.GivenName;
                }
                if (dc.SurName != null)
                {
                    ent.SurName = dc.SurName;
                }
                if (dc.Initials != null)
                {
                    ent.Initials = dc.Initials;
                }
                if (dc.CompanyName != null)
                {
                    ent.CompanyName = dc.CompanyName;
                }
                if (dc.Department != null)
                {
                    ent.Department = dc.Department;
                }
                if (dc.UserId != null)
                {
                    ent.UserId = dc.UserId;
                }
                if (dc.UserFiscalId != null)
                {
                    ent.UserFiscalId = dc.UserFiscalId;
                }
                if (dc.CompanyFiscalId != null)
                {
                    ent.CompanyFiscalId = dc.CompanyFiscalId;
                }
                if (dc.RepresentativeName != null)
                {
                    ent.RepresentativeName = dc.RepresentativeName;
                }
                if (dc.RepresentativeId != null)
                {
                    ent.RepresentativeId = dc.RepresentativeId;
                }
                if (dc.RepresentativeEmail != null)
                {
                    ent.RepresentativeEmail = dc.RepresentativeEmail;
                }
                if (dc.Entitlement != null)
                {
                    ent.Entitlement = dc.Entitlement;
                }
                if (dc.Title != null)
                {
                    ent.Title = dc.Title;
                }
                if (dc.SerialNumber != null)
                {
                    ent.SerialNumber = dc.SerialNumber;
                }
                if (dc.UserAddress != null)
                {
                    ent.UserAddress = dc.UserAddress;
                }
                if (dc.UserPostalCode != null)
                {
                    ent.UserPostalCode = dc.UserPostalCode;
                }
                if (dc.UserState != null)
                {
                    ent.UserState = dc.UserState;
                }
                if (dc.UserLocation != null)
                {
                    ent.UserLocation = dc.UserLocation;
                }
                if (dc.UserCity != null)
                {
                    ent.UserCity = dc.UserCity;
                }
                if (dc.UserCountry != null)
                {
                    ent.UserCountry = dc.UserCountry;
                }
                if (dc.UserEmail != null)
                {
                    ent.UserEmail = dc.UserEmail;
                }
                if (dc.CompanyAddress != null)
                {
                    ent.CompanyAddress = dc.CompanyAddress;
                }
                if (dc.CompanyPostalCode != null)
                {
                    ent.CompanyPostalCode = dc.CompanyPostalCode;
                }
                if (dc.CompanyState != null)
                {
                    ent.CompanyState = dc.CompanyState;
                }
                if (dc.CompanyLocation != null)
                {
                    ent.CompanyLocation = dc.CompanyLocation;
                }
                if (dc.CompanyCity != null)
                {
                    ent.CompanyCity = dc.CompanyCity;
                }
                if (dc.CompanyCountry != null)
                {
                    ent.CompanyCountry = dc.CompanyCountry;
                }
                if (dc.CompanyEmail != null)
                {
                    ent.CompanyEmail = dc.CompanyEmail;
                }
                if (dc.TermsOfUse != null)
                {
                    ent.TermsOfUse = dc.TermsOfUse;
                }
                if (dc.CertificateProfile != null)
                {
                    ent.CertificateProfile = dc.CertificateProfile;
                }
                if (dc.Generation != null)
                {
                    ent.Generation = dc.Generation;
                }
                if (dc.DomainComponent != null)
                {
                    ent.DomainComponent = dc.DomainComponent;
                }
                if (dc.DistinguishedNameQualifier != null)
                {
                    ent.DistinguishedNameQualifier = dc.DistinguishedNameQualifier;
                }
                if (dc.UID != null)
                {
                    ent.UID = dc.UID;
                }

				// These assignments are unguarded, so every value in the contract, whatever it is,
				// replaces the entity's value.
				ent.ValidFrom = dc.ValidFrom;
				ent.ValidTo = dc.ValidTo;
				ent.RegisterUser = dc.RegisterUser;
				ent.RegisterCompany = dc.RegisterCompany;
				ent.AuthenticateUser = dc.AuthenticateUser;
				ent.SignDocuments = dc.SignDocuments;
				ent.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
				ent.DataEncryption = dc.DataEncryption;
				ent.IsRecognized = dc.IsRecognized;
				// The Transform overload chosen here is the one matching the type of dc.Validity,
				// so the nested value is converted rather than copied as is.
				ent.Validity = Transform(dc.Validity);
				ent.CertificateSerialNumber = dc.CertificateSerialNumber;
				ent.KeyUsage = dc.KeyUsage;
                if (dc.OCSPLocation != null)
                {
                    ent.OCSPLocation = dc.OCSPLocation;
                }
                if (dc.PELDAVELAddress != null)
                {
                    ent.PELDAVELAddress = dc.PELDAVELAddress;
                }

				ent.ThumbPrint = dc.ThumbPrint;
				// As with Validity, the qualification type is converted by the Transform overload
				// matching its type.
				ent.CertificateQualificationType = Transform(dc.CertificateQualificationType);
                if (dc.BinaryData != null)
                {
                    ent.BinaryData = dc.BinaryData;
                }
                // Id is assigned after the MarkOld decision, which was made from the same contract
                // Id.
                ent.Id = dc.Id;
            }

            return ent;
        }

		/// <summary>
		/// The single-item Transform is passed as a method group; the compiler picks the overload
		/// whose parameter is BusinessCertificateReceiverCreateDataContract, and the base helper
		/// applies it to each item.
		/// </summary>
		public static EntityList<BusinessCertificateReceiver> Transform(CustomListDataContract<BusinessCertificateReceiverCreateDataContract> dcs) 
		{
			return TransformDataContractListToEntityList<BusinessCertificateReceiver, BusinessCertificateReceiverCreateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// A null entity yields null; otherwise a new create contract is built from the entity.
		/// </summary>
		public static CertificateInfoCreateDataContract TransformToCreateAttributeGroup(CertificateInfo ent)
        {
            CertificateInfoCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new CertificateInfoCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied through SOAAdapter before the business fields, straight
                // from the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                if (ent.Code != null)
                {
                    dc.Code = ent.Code;
                }

				dc.Subject = ent.Subject;
				dc.Issuer = ent.Issuer;

                // The list is copied only when it is non-null and has items, so an entity with an
                // empty list yields a contract whose ParentIssuerList keeps its constructed value.
                // The inbound Transform below differs: it builds a list whenever the contract's
                // list is non-null, even with no items.
                if ((ent.ParentIssuerList!=null) && (ent.ParentIssuerList.Count>0))
                {
                    dc.ParentIssuerList = new CustomListDataContract<string>();
                    dc.ParentIssuerList.Items = new CustomList<string>();

                    // HasMoreEntities is carried across so the contract reports the same paging
                    // flag as the entity's list.
                    dc.ParentIssuerList.HasMoreEntities = ent.ParentIssuerList.HasMoreEntities;

                    // AddRange fills a new list, so the contract and the entity hold separate list
                    // objects that share the same string elements.
                    dc.ParentIssuerList.Items.AddRange(ent.ParentIssuerList);
                }

                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// The single-item TransformToCreateAttributeGroup is passed as a method group, so the base
        /// helper converts each CertificateInfo with it.
        /// </summary>
        public static CustomListDataContract<CertificateInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificateInfo> ents) 
		{
			return TransformEntityListToDataContractList<CertificateInfoCreateDataContract, CertificateInfo>(ents,TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// The inverse of TransformToCreateAttributeGroup, with the same null and Id rules as the
		/// receiver Transform: a null contract gives null, and a positive Id marks the entity old.
		/// </summary>
		public static CertificateInfo Transform(CertificateInfoCreateDataContract dc)
        {
            CertificateInfo ent = null;

            if (dc != null)
            {
                ent = new CertificateInfo();
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                if (dc.Code != null)
                {
                    ent.Code = dc.Code;
                }

				ent.Subject = dc.Subject;
				ent.Issuer = dc.Issuer;

                // A new entity list is built whenever the contract's list object exists, even if
                // it has no items, and it copies the contract's HasMoreEntities flag and items.
                if (dc.ParentIssuerList != null)
                {
                    ent.ParentIssuerList = new CustomList<string>();

                    ent.ParentIssuerList.HasMoreEntities = dc.ParentIssuerList.HasMoreEntities;

                    ent.ParentIssuerList.AddRange(dc.ParentIssuerList.Items);
                }

                // Id is again set last, after MarkOld has already been decided from it.
                ent.Id = dc.Id;
            }

            return ent;
        }

    }
}
