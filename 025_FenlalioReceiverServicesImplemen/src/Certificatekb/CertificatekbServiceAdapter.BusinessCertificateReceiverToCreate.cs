/*
 * Builds a new BusinessCertificateReceiverCreateDataContract from a BusinessCertificateReceiver
 * entity, and maps whole lists of such entities the same way. The single-entity method creates a
 * fresh contract, copies the identifiers and audit data, then copies each property in turn. Most
 * reference properties are copied only when non-null, other values are written directly, and two
 * nested values go through Transform overloads. The list method has no logic of its own: it hands
 * the list and the single-entity method to the shared TransformEntityListToDataContractList
 * helper, so mapping changes belong in the single-entity method.
 */
using System.Net.Mail;
using System.Xml.Serialization;

using Entities = Fenlalio.Receiver.Entities;
using Implementation = Fenlalio.Receiver.Services.Implementation;
using BaseImplementation = Fenlalio.CommonLibrary.Services.Implementation;
using Contract = Fenlalio.Receiver.Services.Contracts;
using BaseContract = Fenlalio.CommonLibrary.Services.Contracts;
using BaseSOA = Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : BaseSOA.ServiceAdapterBase
    {
        #region Entities transformation methods

        #region To CreateAttributeGroup

        /// <summary>
        /// Transforms a BusinessCertificateReceiver into a BusinessCertificateReceiverCreateDataContract data contract
        /// </summary>
        /// <param name="ent">The BusinessCertificateReceiver instance.</param>
        /// <returns>A new data contract instance populated with the source instance data.</returns>
        public static Contract.Certificatekb.BusinessCertificateReceiverCreateDataContract TransformToCreateAttributeGroup(Entities.Certificatekb.BusinessCertificateReceiver ent)
        {
            // Starts as null so that a null entity yields a null contract rather than an
            // exception; callers of this method must handle that null result.
            Contract.Certificatekb.BusinessCertificateReceiverCreateDataContract ret = null;

            if (ent != null)
            {
                ret = new Contract.Certificatekb.BusinessCertificateReceiverCreateDataContract();
                						
				// The internal identifier is copied first, ahead of the audit and business data,
				// while the public Id is copied only at the very end of the mapping.
				ret.InternalUID = ent.InternalUID;
				// Audit data is moved by the shared SOAAdapter helper instead of field by field
				// here, so audit fields are mapped in that helper rather than in this method.
				BaseSOA.SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
				
				// Null checks on reference properties leave the contract's own initial value in
				// place when the entity has none. For example, a null Code leaves ret.Code as the
				// new contract set it, rather than overwriting it with null.
				if(ent.Code != null)
				{
					ret.Code = ent.Code;
				}
				
				ret.Subject = ent.Subject;
				ret.Issuer = ent.Issuer;
				
				if(ent.IssuersXML != null)
				{
					ret.IssuersXML = ent.IssuersXML;
				}
				
				if(ent.FullName != null)
				{
					ret.FullName = ent.FullName;
				}
				
				if(ent.GivenName != null)
				{
					ret.GivenName = ent.GivenName;
				}
				
				if(ent.SurName != null)
				{
					ret.SurName = ent.SurName;
				}
				
				if(ent.Initials != null)
				{
					ret.Initials = ent.Initials;
				}
				
				if(ent.CompanyName != null)
				{
					ret.CompanyName = ent.CompanyName;
				}
				
				if(ent.Department != null)
				{
					ret.Department = ent.Department;
				}
				
				if(ent.UserId != null)
				{
					ret.UserId = ent.UserId;
				}
				
				if(ent.UserFiscalId != null)
				{
					ret.UserFiscalId = ent.UserFiscalId;
				}
				
				if(ent.CompanyFiscalId != null)
				{
					ret.CompanyFiscalId = ent.CompanyFiscalId;
				}
				
				if(ent.RepresentativeName != null)
				{
					ret.RepresentativeName = ent.RepresentativeName;
				}
				
				if(ent.RepresentativeId != null)
				{
					ret.RepresentativeId = ent.RepresentativeId;
				}
				
				if(ent.RepresentativeEmail != null)
				{
					ret.RepresentativeEmail = ent.RepresentativeEmail;
				}
				
				if(ent.Entitlement != null)
				{
					ret.Entitlement = ent.Entitlement;
				}
				
				if(ent.Title != null)
				{
					ret.Title = ent.Title;
				}
				
				if(ent.SerialNumber != null)
				{
					ret.SerialNumber = ent.SerialNumber;
				}
				
				if(ent.UserAddress != null)
				{
					ret.UserAddress = ent.UserAddress;
				}
				
				if(ent.UserPostalCode != null)
				{
					ret.UserPostalCode = ent.UserPostalCode;
				}
				
				if(ent.UserState != null)
				{
					ret.UserState = ent.UserState;
				}
				
				if(ent.UserLocation != null)
				{
					ret.UserLocation = ent.UserLocation;
				}
				
				if(ent.UserCity != null)
				{
					ret.UserCity = ent.UserCity;
				}
				
				if(ent.UserCountry != null)
				{
					ret.UserCountry = ent.UserCountry;
				}
				
				if(ent.UserEmail != null)
				{
					ret.UserEmail = ent.UserEmail;
				}
				
				if(ent.CompanyAddress != null)
				{
					ret.CompanyAddress = ent.CompanyAddress;
				}
				
				if(ent.CompanyPostalCode != null)
				{
					ret.CompanyPostalCode = ent.CompanyPostalCode;
				}
				
				if(ent.CompanyState != null)
				{
					ret.CompanyState = ent.CompanyState;
				}
				
				if(ent.CompanyLocation != null)
				{
					ret.CompanyLocation = ent.CompanyLocation;
				}
				
				if(ent.CompanyCity != null)
				{
					ret.CompanyCity = ent.CompanyCity;
				}
				
				if(ent.CompanyCountry != null)
				{
					ret.CompanyCountry = ent.CompanyCountry;
				}
				
				if(ent.CompanyEmail != null)
				{
					ret.CompanyEmail = ent.CompanyEmail;
				}
				
				if(ent.TermsOfUse != null)
				{
					ret.TermsOfUse = ent.TermsOfUse;
				}
				
				if(ent.CertificateProfile != null)
				{
					ret.CertificateProfile = ent.CertificateProfile;
				}
				
				if(ent.Generation != null)
				{
					ret.Generation = ent.Generation;
				}
				
				if(ent.DomainComponent != null)
				{
					ret.DomainComponent = ent.DomainComponent;
				}
				
				if(ent.DistinguishedNameQualifier != null)
				{
					ret.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
				}
				
				if(ent.UID != null)
				{
					ret.UID = ent.UID;
				}
				
				// From here to KeyUsage the values are assigned with no null check, so whatever
				// the entity holds is written through unchanged.
				ret.ValidFrom = ent.ValidFrom;
				ret.ValidTo = ent.ValidTo;
				ret.RegisterUser = ent.RegisterUser;
				ret.RegisterCompany = ent.RegisterCompany;
				ret.AuthenticateUser = ent.AuthenticateUser;
				ret.SignDocuments = ent.SignDocuments;
				ret.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
				ret.DataEncryption = ent.DataEncryption;
				ret.IsRecognized = ent.IsRecognized;
				// Validity is a nested value converted by a Transform overload of this adapter,
				// not assigned directly; CertificateQualificationType below is handled the same
				// way.
				ret.Validity = Transform(ent.Validity);
				ret.CertificateSerialNumber = ent.CertificateSerialNumber;
				ret.KeyUsage = ent.KeyUsage;
				
				if(ent.OCSPLocation != null)
				{
					ret.OCSPLocation = ent.OCSPLocation;
				}
				
				if(ent.PELDAVELAddress != null)
				{
					ret.PELDAVELAddress = ent.PELDAVELAddress;
				}
				
				// ThumbPrint is assigned without a null check, unlike OCSPLocation and
				// PELDAVELAddress just above it.
				ret.ThumbPrint = ent.ThumbPrint;
				ret.CertificateQualificationType = Transform(ent.CertificateQualificationType);
				
				if(ent.BinaryData != null)
				{
					ret.BinaryData = ent.BinaryData;
				}
				
				ret.Id = ent.Id;
            }

            // Returns either the populated contract or null when ent was null.
            return ret;
        }

        /// <summary>
        /// Transforms a CustomList of BusinessCertificateReceiver instances into a list of BusinessCertificateReceiverCreateDataContract data contracts
        /// </summary>
        /// <param name="ents">The CustomList instance of BusinessCertificateReceiver instances.</param>
        /// <returns>A new data contract instance populated with the source instance list data.</returns>
        public static BaseSOA.CustomListDataContract<Contract.Certificatekb.BusinessCertificateReceiverCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Entities.Certificatekb.BusinessCertificateReceiver> ents)
        {
            // Each element of ents is mapped by passing the single-entity overload as the
            // converter, so list results match single-entity results field for field; iteration
            // over the list is done by the generic helper.
            return TransformEntityListToDataContractList<Contract.Certificatekb.BusinessCertificateReceiverCreateDataContract, Entities.Certificatekb.BusinessCertificateReceiver>(ents, TransformToCreateAttributeGroup);
        }
        

        #endregion To CreateAttributeGroup

        #endregion Entities transformation methods
    }    
}
