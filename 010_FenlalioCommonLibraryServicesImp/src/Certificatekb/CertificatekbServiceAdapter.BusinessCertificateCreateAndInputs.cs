using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Transforms <see cref="BusinessCertificateCreateDataContract"/>, <see cref="BusinessCertificate"/>, <see cref="BusinessCertificateGetByUserCodeRequestMessage"/>,
    /// <see cref="BusinessCertificateGetByUserCodeBusinessTransactionInput"/>, <see cref="CUDBusinessCertificateRequestMessage"/> and <see cref="CUDBusinessCertificateBusinessTransactionInput"/> instances into each other and *BusinessCertificate*, or fills one with the other.
    /// </summary>
	public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms the input <see cref="BusinessCertificateCreateDataContract"/> into a new <see cref="BusinessCertificate"/> instance, filled with its data.
        /// </summary>
        /// <param name="dc"><see cref="BusinessCertificateCreateDataContract"/> instance that should be transformed into a business entity.</param>
        /// <returns>Instance of *BusinessCertificate* filled with the input data.</returns>
        public static BusinessCertificate Transform(BusinessCertificateCreateDataContract dc)
        {
            BusinessCertificate result = null;

  
            // A null contract produces a null entity instead of an empty one; list transforms
            // relying on this method receive that null per element.
            if (dc != null)
            {
                result = new BusinessCertificate();
                result.InternalUID = dc.InternalUID;
                
                #region Property Code logic

                // A positive Id means the record already exists, so the entity is marked old and
                // will be persisted as an update; an Id of zero or less leaves it new, so it is
                // treated as an insert.
                if (dc.Id > 0)
                    result.MarkOld();
                #endregion Property Code logic

                // Each null check below keeps the entity's default when the contract omits the
                // field, so an absent value never overwrites one set by the constructor.
                if (dc.Code != null)
                    result.Code = dc.Code;

                // Subject, Issuer, the validity dates, the capability flags, serial number, key
                // usage and thumbprint are copied unconditionally, so a null or default on the
                // contract reaches the entity as is.
                result.Subject = dc.Subject;

                result.Issuer = dc.Issuer;

                if (dc.IssuersXML != null)
                    result.IssuersXML = dc.IssuersXML;

                if (dc.FullName != null)
                    result.FullName = dc.FullName;

                if (dc.GivenName != null)
                    result.GivenName = dc.GivenName;

                if (dc.SurName != null)
                    result.SurName = dc.SurName;

                if (dc.Initials != null)
                    result.Initials = dc.Initials;

                if (dc.CompanyName != null)
                    result.CompanyName = dc.CompanyName;

                if (dc.Department != null)
                    result.Department = dc.Department;

                if (dc.UserId != null)
                    result.UserId = dc.UserId;

                if (dc.UserFiscalId != null)
                    result.UserFiscalId = dc.UserFiscalId;

                if (dc.CompanyFiscalId != null)
                    result.CompanyFiscalId = dc.CompanyFiscalId;

                if (dc.RepresentativeName != null)
                    result.RepresentativeName = dc.RepresentativeName;

                if (dc.RepresentativeId != null)
                    result.RepresentativeId = dc.RepresentativeId;

                if (dc.RepresentativeEmail != null)
                    result.RepresentativeEmail = dc.RepresentativeEmail;

                if (dc.Entitlement != null)
                    result.Entitlement = dc.Entitlement;

                if (dc.Title != null)
                    result.Title = dc.Title;

                if (dc.SerialNumber != null)
                    result.SerialNumber = dc.SerialNumber;

                if (dc.UserAddress != null)
                    result.UserAddress = dc.UserAddress;

                if (dc.UserPostalCode != null)
                    result.UserPostalCode = dc.UserPostalCode;

                if (dc.UserState != null)
                    result.UserState = dc.UserState;

                if (dc.UserLocation != null)
                    result.UserLocation = dc.UserLocation;

                if (dc.UserCity != null)
                    result.UserCity = dc.UserCity;

                if (dc.UserCountry != null)
                    result.UserCountry = dc.UserCountry;

                if (dc.UserEmail != null)
                    result.UserEmail = dc.UserEmail;

                if (dc.CompanyAddress != null)
                    result.CompanyAddress = dc.CompanyAddress;

                if (dc.CompanyPostalCode != null)
                    result.CompanyPostalCode = dc.CompanyPostalCode;

                if (dc.CompanyState != null)
                    result.CompanyState = dc.CompanyState;

                if (dc.CompanyLocation != null)
                    result.CompanyLocation = dc.CompanyLocation;

                if (dc.CompanyCity != null)
                    result.CompanyCity = dc.CompanyCity;

                if (dc.CompanyCountry != null)
                    result.CompanyCountry = dc.CompanyCountry;

                if (dc.CompanyEmail != null)
                    result.CompanyEmail = dc.CompanyEmail;

                if (dc.TermsOfUse != null)
                    result.TermsOfUse = dc.TermsOfUse;

                if (dc.CertificateProfile != null)
                    result.CertificateProfile = dc.CertificateProfile;

                if (dc.Generation != null)
                    result.Generation = dc.Generation;

                if (dc.DomainComponent != null)
                    result.DomainComponent = dc.DomainComponent;

                if (dc.DistinguishedNameQualifier != null)
                    result.DistinguishedNameQualifier = dc.DistinguishedNameQualifier;

                if (dc.UID != null)
                    result.UID = dc.UID;

                result.ValidFrom = dc.ValidFrom;

                result.ValidTo = dc.ValidTo;

                result.RegisterUser = dc.RegisterUser;

                result.RegisterCompany = dc.RegisterCompany;

                result.AuthenticateUser = dc.AuthenticateUser;

                result.SignDocuments = dc.SignDocuments;

                result.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;

                result.DataEncryption = dc.DataEncryption;

                result.IsRecognized = dc.IsRecognized;

                // Nullable flags are copied only when they carry a value; an unset flag leaves the
                // entity's default rather than clearing it.
                if (dc.RequiresPassword.HasValue)
                    result.RequiresPassword = dc.RequiresPassword;


                // Nested value delegated to another Transform overload chosen by its type; whether
                // a null Validity stays null depends on that overload.
                result.Validity = Transform(dc.Validity);


                result.CertificateSerialNumber = dc.CertificateSerialNumber;

                result.KeyUsage = dc.KeyUsage;

                if (dc.OCSPLocation != null)
                    result.OCSPLocation = dc.OCSPLocation;

                if (dc.PELDAVELAddress != null)
                    result.PELDAVELAddress = dc.PELDAVELAddress;


                result.ThumbPrint = dc.ThumbPrint;


                // Same nested delegation as Validity, for the qualification type.
                result.CertificateQualificationType = Transform(dc.CertificateQualificationType);


                if (dc.BinaryData != null)
                    result.BinaryData = dc.BinaryData;

                if (dc.OtherValidation.HasValue)
                    result.OtherValidation = dc.OtherValidation;

                if (dc.OtherValidationMessage != null)
                    result.OtherValidationMessage = dc.OtherValidationMessage;

                if (dc.LoginWithCertificateWithoutProperValidation.HasValue)
                    result.LoginWithCertificateWithoutProperValidation = dc.LoginWithCertificateWithoutProperValidation;

                if (dc.NoCRLorOCSP.HasValue)
                    result.NoCRLorOCSP = dc.NoCRLorOCSP;


                // Id is copied after MarkOld has already been decided from dc.Id, so both reflect
                // the same incoming value.
                result.Id = dc.Id;

                // Copied only when set, so a certificate without a linked signature certificate
                // keeps the entity default.
                if (dc.SignatureBusinessCertificateId.HasValue)
                    result.SignatureBusinessCertificateId = dc.SignatureBusinessCertificateId;



            }

            return result;
        }

        /// <summary>
        /// Transforms the input <see cref="BusinessCertificateCreateDataContract"/>s into new <see cref="BusinessCertificate"/> instances, fills them with their data and adds them to a new collection.
        /// </summary>
        /// <param name="dcs">Collection of <see cref="BusinessCertificateCreateDataContract"/> instances that should be transformed into business entities.</param>
        /// <returns><see cref="EntityList{BusinessCertificate}"/> filled with transformed, filled instances of *BusinessCertificate*.</returns>
        public static EntityList<BusinessCertificate> Transform(CustomListDataContract<BusinessCertificateCreateDataContract> dcs)
        {
            // Each element goes through the single-item Transform above, so the Id-based new/old
            // marking applies per certificate in the list.
            return ServiceAdapterBase.TransformDataContractListToEntityList<BusinessCertificate, BusinessCertificateCreateDataContract>(dcs, Transform);
        }



        /// <summary>
        /// Transforms the input <see cref="BusinessCertificateGetByUserCodeRequestMessage"/> into a new <see cref="BusinessCertificateGetByUserCodeBusinessTransactionInput"/> instance, filled with its data.
        /// </summary>
        /// <param name="dc"><see cref="BusinessCertificateGetByUserCodeRequestMessage"/> instances that should be transformed into business entity.</param>
        /// <returns>Instance of *BusinessCertificateGetByUserCodeBusinessTransactionInput*.</returns>
        public static BusinessCertificateGetByUserCodeBusinessTransactionInput Transform(BusinessCertificateGetByUserCodeRequestMessage dc)
        {
            // Stays null when the message is null, so no empty search input is ever produced from
            // a missing request.
            BusinessCertificateGetByUserCodeBusinessTransactionInput result = null;

  
            if (dc != null)
            {
                result = new BusinessCertificateGetByUserCodeBusinessTransactionInput();
                Fill(result, dc);
            }

            return result;
        }

        /// <summary>
        /// Fills the input <see cref="BusinessCertificateGetByUserCodeBusinessTransactionInput"/> with data from the input <see cref="BusinessCertificateGetByUserCodeRequestMessage"/>.
        /// </summary>
        /// <param name="btInput">*BusinessCertificateGetByUserCodeBusinessTransactionInput* that should be filled with data from the data contract.</param>
        /// <param name="dc"><see cref="BusinessCertificateGetByUserCodeRequestMessage"/> that contains data to fill the business transaction input.</param>
        public static void Fill(BusinessCertificateGetByUserCodeBusinessTransactionInput btInput, BusinessCertificateGetByUserCodeRequestMessage dc)
        {
            // UserCode is always copied, including null, so the search input never keeps a stale
            // code from an earlier fill.
            btInput.UserCode = dc.UserCode;

            // Paging bounds are copied only when supplied, leaving the input's own defaults when
            // the caller sends no range; for example StartIdx 0 with EndIdx unset changes only the
            // start.
            if (dc.StartIdx.HasValue)
                btInput.StartIdx = dc.StartIdx;

            if (dc.EndIdx.HasValue)
                btInput.EndIdx = dc.EndIdx;

            // Audit fields are requested only when the caller says so explicitly; an unset value
            // keeps the input's default.
            if (dc.GetAuditFields.HasValue)
                btInput.GetAuditFields = dc.GetAuditFields;

        }



        /// <summary>
        /// Transforms the input <see cref="CUDBusinessCertificateRequestMessage"/> into a new <see cref="CUDBusinessCertificateBusinessTransactionInput"/> instance, filled with its data.
        /// </summary>
        /// <param name="dc"><see cref="CUDBusinessCertificateRequestMessage"/> instances that should be transformed into business entity.</param>
        /// <returns>Instance of *CUDBusinessCertificateBusinessTransactionInput*.</returns>
        public static CUDBusinessCertificateBusinessTransactionInput Transform(CUDBusinessCertificateRequestMessage dc)
        {
            CUDBusinessCertificateBusinessTransactionInput result = null;

            if (dc != null)
            {
                result = new CUDBusinessCertificateBusinessTransactionInput();
                // Fill is resolved by overload on the message type; that overload is not in this
                // class, so a missing match fails at compile time rather than falling back to the
                // GetByUserCode one.
                Fill(result, dc);
            }


            return result;
        }
    }
}
