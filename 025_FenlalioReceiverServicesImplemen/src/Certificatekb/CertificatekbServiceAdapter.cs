/*
 * Copies a BusinessCertificateReceiver entity into a new BusinessCertificateReceiverDataContract
 * field by field, and does the same for a whole CustomList of them. The single-entity Transform
 * creates the contract and sets identity and audit data first. It then copies the certificate's
 * text, date, flag and binary values, and passes two nested values through other Transform
 * overloads. The list Transform reuses the single-entity method as its per-item converter through
 * the generic TransformEntityListToDataContractList helper, so a change to the single mapping
 * affects both paths. No state is kept between calls.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Container class target get and set entity values to the service contract.
    /// </summary>
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// All entities that are of type BusinessCertificateReceiver are transformed and added to container target be transfered between chanels and between layers.
        /// </summary>
        /// <param name="ent">Is the entity to be translated to a data contract</param>
        /// <returns>Data contract containing all values of the corresponding entity.</returns>
        public static BusinessCertificateReceiverDataContract Transform(BusinessCertificateReceiver ent)
        {
            // Starts as null so that a null entity yields a null contract rather than an empty
            // one.
            BusinessCertificateReceiverDataContract businessCertificateReceiverDataContract = null;
		
            // All mapping runs only for a real entity; for Transform(null) the block is skipped
            // and the method returns null without touching any property.
            if (ent != null)
            {
                businessCertificateReceiverDataContract = new BusinessCertificateReceiverDataContract();

                // The internal identifier is copied without a null check, unlike the guarded text
                // fields further down.
                businessCertificateReceiverDataContract.InternalUID = ent.InternalUID;
                // The audit helper writes into the contract it is given, so the contract must
                // already be created at this point; it receives both the source entity and the
                // target contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, businessCertificateReceiverDataContract);

                // A guarded copy like this leaves the contract property as it was after
                // construction when the entity value is null, so a null on the entity never
                // overwrites the contract's own value; the same pattern repeats for each optional
                // field down to BinaryData.
                if(ent.Code != null)
                    businessCertificateReceiverDataContract.Code = ent.Code;
                // Subject and Issuer have no null guard, so a null on the entity is assigned as
                // is, unlike the guarded fields around them.
                businessCertificateReceiverDataContract.Subject = ent.Subject;
                businessCertificateReceiverDataContract.Issuer = ent.Issuer;
                if(ent.IssuersXML != null)
                    businessCertificateReceiverDataContract.IssuersXML = ent.IssuersXML;
                if(ent.FullName != null)
                    businessCertificateReceiverDataContract.FullName = ent.FullName;
                if(ent.GivenName != null)
                    businessCertificateReceiverDataContract.GivenName = ent.GivenName;
                if(ent.SurName != null)
                    businessCertificateReceiverDataContract.SurName = ent.SurName;
                if(ent.Initials != null)
                    businessCertificateReceiverDataContract.Initials = ent.Initials;
                if(ent.CompanyName != null)
                    businessCertificateReceiverDataContract.CompanyName = ent.CompanyName;
                if(ent.Department != null)
                    businessCertificateReceiverDataContract.Department = ent.Department;
                if(ent.UserId != null)
                    businessCertificateReceiverDataContract.UserId = ent.UserId;
                if(ent.UserFiscalId != null)
                    businessCertificateReceiverDataContract.UserFiscalId = ent.UserFiscalId;
                if(ent.CompanyFiscalId != null)
                    businessCertificateReceiverDataContract.CompanyFiscalId = ent.CompanyFiscalId;
                if(ent.RepresentativeName != null)
                    businessCertificateReceiverDataContract.RepresentativeName = ent.RepresentativeName;
                if(ent.RepresentativeId != null)
                    businessCertificateReceiverDataContract.RepresentativeId = ent.RepresentativeId;
                if(ent.RepresentativeEmail != null)
                    businessCertificateReceiverDataContract.RepresentativeEmail = ent.RepresentativeEmail;
                if(ent.Entitlement != null)
                    businessCertificateReceiverDataContract.Entitlement = ent.Entitlement;
                if(ent.Title != null)
                    businessCertificateReceiverDataContract.Title = ent.Title;
                if(ent.SerialNumber != null)
                    businessCertificateReceiverDataContract.SerialNumber = ent.SerialNumber;
                if(ent.UserAddress != null)
                    businessCertificateReceiverDataContract.UserAddress = ent.UserAddress;
                if(ent.UserPostalCode != null)
                    businessCertificateReceiverDataContract.UserPostalCode = ent.UserPostalCode;
                if(ent.UserState != null)
                    businessCertificateReceiverDataContract.UserState = ent.UserState;
                if(ent.UserLocation != null)
                    businessCertificateReceiverDataContract.UserLocation = ent.UserLocation;
                if(ent.UserCity != null)
                    businessCertificateReceiverDataContract.UserCity = ent.UserCity;
                if(ent.UserCountry != null)
                    businessCertificateReceiverDataContract.UserCountry = ent.UserCountry;
                if(ent.UserEmail != null)
                    businessCertificateReceiverDataContract.UserEmail = ent.UserEmail;
                if(ent.CompanyAddress != null)
                    businessCertificateReceiverDataContract.CompanyAddress = ent.CompanyAddress;
                if(ent.CompanyPostalCode != null)
                    businessCertificateReceiverDataContract.CompanyPostalCode = ent.CompanyPostalCode;
                if(ent.CompanyState != null)
                    businessCertificateReceiverDataContract.CompanyState = ent.CompanyState;
                if(ent.CompanyLocation != null)
                    businessCertificateReceiverDataContract.CompanyLocation = ent.CompanyLocation;
                if(ent.CompanyCity != null)
                    businessCertificateReceiverDataContract.CompanyCity = ent.CompanyCity;
                if(ent.CompanyCountry != null)
                    businessCertificateReceiverDataContract.CompanyCountry = ent.CompanyCountry;
                if(ent.CompanyEmail != null)
                    businessCertificateReceiverDataContract.CompanyEmail = ent.CompanyEmail;
                if(ent.TermsOfUse != null)
                    businessCertificateReceiverDataContract.TermsOfUse = ent.TermsOfUse;
                if(ent.CertificateProfile != null)
                    businessCertificateReceiverDataContract.CertificateProfile = ent.CertificateProfile;
                if(ent.Generation != null)
                    businessCertificateReceiverDataContract.Generation = ent.Generation;
                if(ent.DomainComponent != null)
                    businessCertificateReceiverDataContract.DomainComponent = ent.DomainComponent;
                if(ent.DistinguishedNameQualifier != null)
                    businessCertificateReceiverDataContract.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
                if(ent.UID != null)
                    businessCertificateReceiverDataContract.UID = ent.UID;
                // From here the validity dates and the registration, authentication, signing and
                // encryption flags are assigned directly, so the contract mirrors the entity for
                // these members.
                businessCertificateReceiverDataContract.ValidFrom = ent.ValidFrom;
                businessCertificateReceiverDataContract.ValidTo = ent.ValidTo;
                businessCertificateReceiverDataContract.RegisterUser = ent.RegisterUser;
                businessCertificateReceiverDataContract.RegisterCompany = ent.RegisterCompany;
                businessCertificateReceiverDataContract.AuthenticateUser = ent.AuthenticateUser;
                businessCertificateReceiverDataContract.SignDocuments = ent.SignDocuments;
                businessCertificateReceiverDataContract.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
                businessCertificateReceiverDataContract.DataEncryption = ent.DataEncryption;
                businessCertificateReceiverDataContract.IsRecognized = ent.IsRecognized;
                // Validity is not stored by reference; the call binds to the Transform overload
                // matching the type of ent.Validity, and that overload's result is what the
                // contract receives.
                businessCertificateReceiverDataContract.Validity = Transform(ent.Validity);
                businessCertificateReceiverDataContract.CertificateSerialNumber = ent.CertificateSerialNumber;
                businessCertificateReceiverDataContract.KeyUsage = ent.KeyUsage;
                // OCSPLocation and PELDAVELAddress follow the guarded pattern again, while the
                // serial number and KeyUsage just above are assigned without a check.
                if(ent.OCSPLocation != null)
                    businessCertificateReceiverDataContract.OCSPLocation = ent.OCSPLocation;
                if(ent.PELDAVELAddress != null)
                    businessCertificateReceiverDataContract.PELDAVELAddress = ent.PELDAVELAddress;
                // ThumbPrint is assigned without a null guard, so whatever the entity holds, null
                // included, reaches the contract.
                businessCertificateReceiverDataContract.ThumbPrint = ent.ThumbPrint;
                // Like Validity, the qualification type is passed through the Transform overload
                // that matches its type before being stored.
                businessCertificateReceiverDataContract.CertificateQualificationType = Transform(ent.CertificateQualificationType);
                // BinaryData keeps the null guard, so a contract whose property already held a
                // value keeps it when the entity has none.
                if(ent.BinaryData != null)
                    businessCertificateReceiverDataContract.BinaryData = ent.BinaryData;
                // Id is copied last and separately from InternalUID set at the start, so both
                // identifiers are carried over.
                businessCertificateReceiverDataContract.Id = ent.Id;
            }
			
            // Returns the filled contract, or null when the input entity was null.
            return businessCertificateReceiverDataContract;
        }
		
        /// <summary>
        /// Converts a list of entities by handing each one to the single-entity Transform above;
        /// the result is a CustomListDataContract of contracts.
        /// </summary>
        public static CustomListDataContract<BusinessCertificateReceiverDataContract> Transform(CustomList<BusinessCertificateReceiver> ents)
        {
            // The type arguments name the contract type first and the entity type second; they fix
            // the converter signature, so the Transform method group binds to the
            // BusinessCertificateReceiver overload and not to this list overload.
            return TransformEntityListToDataContractList<BusinessCertificateReceiverDataContract, BusinessCertificateReceiver>(ents, Transform);
        }
    }
}
