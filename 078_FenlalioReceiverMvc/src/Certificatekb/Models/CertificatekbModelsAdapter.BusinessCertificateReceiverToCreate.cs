/*
 * Builds the data contract used to create a business certificate receiver from the MVC model,
 * copying fields one at a time. A null model gives a null contract. Otherwise a new contract is
 * made, InternalUID is copied as is, and every other property is copied only when the model's
 * wrapper for it is non-null and reports HasValue. Properties whose wrapper is missing or empty
 * are left untouched, so the contract keeps whatever its own construction gave them. Some wrappers
 * hold a value that itself exposes Value; for those the code reads Value twice but checks only the
 * outer wrapper.
 */
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    using Fenlalio.Receiver.Services.Contracts.Certificatekb;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null. Otherwise it returns a contract with InternalUID set,
        /// plus each other property that the model supplies. For example, a model whose only
        /// present wrapper is Code yields a contract with InternalUID and Code filled and
        /// everything else at its initial state. The method keeps no state between calls and
        /// assigns nothing back to the model.
        /// </summary>
        public static BusinessCertificateReceiverCreateDataContract TransformToCreate(BusinessCertificateReceiverModel model)
        {
            // Starts as null so that a null model falls straight through to the return without a
            // contract being built.
            BusinessCertificateReceiverCreateDataContract dataContract = null;
            if (model != null)
            {
                // The contract is created only after the null test, so callers can tell no model
                // (null) from a model with no values (a contract with only InternalUID copied).
                dataContract = new BusinessCertificateReceiverCreateDataContract();
                if (model != null)
                {
                    // InternalUID is the one property copied without a HasValue test. It is read
                    // directly from the model, so whatever the model holds, including a default,
                    // lands in the contract.
                    dataContract.InternalUID = model.InternalUID;

                }
                // Each block follows the same pattern. The null test comes first and &&
                // short-circuits, so HasValue is never read on a missing wrapper. A null wrapper
                // and a wrapper with HasValue false both skip the assignment, leaving Code as the
                // contract set it. Each block writes a different contract property, so no later
                // block overwrites an earlier one.
                if (model.Code !=null && model.Code.HasValue) 
                {
                    dataContract.Code = model.Code.Value;                    
                }
                if (model.Subject !=null && model.Subject.HasValue) 
                {
                    dataContract.Subject = model.Subject.Value;                    
                }
                if (model.Issuer !=null && model.Issuer.HasValue) 
                {
                    dataContract.Issuer = model.Issuer.Value;                    
                }
                if (model.IssuersXML !=null && model.IssuersXML.HasValue) 
                {
                    dataContract.IssuersXML = model.IssuersXML.Value;                    
                }
                if (model.FullName !=null && model.FullName.HasValue) 
                {
                    dataContract.FullName = model.FullName.Value;                    
                }
                if (model.GivenName !=null && model.GivenName.HasValue) 
                {
                    dataContract.GivenName = model.GivenName.Value;                    
                }
                if (model.SurName !=null && model.SurName.HasValue) 
                {
                    dataContract.SurName = model.SurName.Value;                    
                }
                if (model.Initials !=null && model.Initials.HasValue) 
                {
                    dataContract.Initials = model.Initials.Value;                    
                }
                if (model.CompanyName !=null && model.CompanyName.HasValue) 
                {
                    dataContract.CompanyName = model.CompanyName.Value;                    
                }
                if (model.Department !=null && model.Department.HasValue) 
                {
                    dataContract.Department = model.Department.Value;                    
                }
                // The identity fields from here down are handled exactly like Code: one Value read
                // after the two-part test.
                if (model.UserId !=null && model.UserId.HasValue) 
                {
                    dataContract.UserId = model.UserId.Value;                    
                }
                if (model.UserFiscalId !=null && model.UserFiscalId.HasValue) 
                {
                    dataContract.UserFiscalId = model.UserFiscalId.Value;                    
                }
                if (model.CompanyFiscalId !=null && model.CompanyFiscalId.HasValue) 
                {
                    dataContract.CompanyFiscalId = model.CompanyFiscalId.Value;                    
                }
                if (model.RepresentativeName !=null && model.RepresentativeName.HasValue) 
                {
                    dataContract.RepresentativeName = model.RepresentativeName.Value;                    
                }
                if (model.RepresentativeId !=null && model.RepresentativeId.HasValue) 
                {
                    dataContract.RepresentativeId = model.RepresentativeId.Value;                    
                }
                if (model.RepresentativeEmail !=null && model.RepresentativeEmail.HasValue) 
                {
                    dataContract.RepresentativeEmail = model.RepresentativeEmail.Value;                    
                }
                if (model.Entitlement !=null && model.Entitlement.HasValue) 
                {
                    dataContract.Entitlement = model.Entitlement.Value;                    
                }
                if (model.Title !=null && model.Title.HasValue) 
                {
                    dataContract.Title = model.Title.Value;                    
                }
                if (model.SerialNumber !=null && model.SerialNumber.HasValue) 
                {
                    dataContract.SerialNumber = model.SerialNumber.Value;                    
                }
                // The User address fields, and later the matching Company fields, are each tested
                // and copied on their own, so a model can fill any subset of them.
                if (model.UserAddress !=null && model.UserAddress.HasValue) 
                {
                    dataContract.UserAddress = model.UserAddress.Value;                    
                }
                if (model.UserPostalCode !=null && model.UserPostalCode.HasValue) 
                {
                    dataContract.UserPostalCode = model.UserPostalCode.Value;                    
                }
                if (model.UserState !=null && model.UserState.HasValue) 
                {
                    dataContract.UserState = model.UserState.Value;                    
                }
                if (model.UserLocation !=null && model.UserLocation.HasValue) 
                {
                    dataContract.UserLocation = model.UserLocation.Value;                    
                }
                if (model.UserCity !=null && model.UserCity.HasValue) 
                {
                    dataContract.UserCity = model.UserCity.Value;                    
                }
                if (model.UserCountry !=null && model.UserCountry.HasValue) 
                {
                    dataContract.UserCountry = model.UserCountry.Value;                    
                }
                if (model.UserEmail !=null && model.UserEmail.HasValue) 
                {
                    dataContract.UserEmail = model.UserEmail.Value;                    
                }
                if (model.CompanyAddress !=null && model.CompanyAddress.HasValue) 
                {
                    dataContract.CompanyAddress = model.CompanyAddress.Value;                    
                }
                if (model.CompanyPostalCode !=null && model.CompanyPostalCode.HasValue) 
                {
                    dataContract.CompanyPostalCode = model.CompanyPostalCode.Value;                    
                }
                if (model.CompanyState !=null && model.CompanyState.HasValue) 
                {
                    dataContract.CompanyState = model.CompanyState.Value;                    
                }
                if (model.CompanyLocation !=null && model.CompanyLocation.HasValue) 
                {
                    dataContract.CompanyLocation = model.CompanyLocation.Value;                    
                }
                if (model.CompanyCity !=null && model.CompanyCity.HasValue) 
                {
                    dataContract.CompanyCity = model.CompanyCity.Value;                    
                }
                if (model.CompanyCountry !=null && model.CompanyCountry.HasValue) 
                {
                    dataContract.CompanyCountry = model.CompanyCountry.Value;                    
                }
                if (model.CompanyEmail !=null && model.CompanyEmail.HasValue) 
                {
                    dataContract.CompanyEmail = model.CompanyEmail.Value;                    
                }
                // TermsOfUse, CertificateProfile, Generation, DomainComponent,
                // DistinguishedNameQualifier and UID are the last single-read fields before the
                // double-read group that starts at ValidFrom.
                if (model.TermsOfUse !=null && model.TermsOfUse.HasValue) 
                {
                    dataContract.TermsOfUse = model.TermsOfUse.Value;                    
                }
                if (model.CertificateProfile !=null && model.CertificateProfile.HasValue) 
                {
                    dataContract.CertificateProfile = model.CertificateProfile.Value;                    
                }
                if (model.Generation !=null && model.Generation.HasValue) 
                {
                    dataContract.Generation = model.Generation.Value;                    
                }
                if (model.DomainComponent !=null && model.DomainComponent.HasValue) 
                {
                    dataContract.DomainComponent = model.DomainComponent.Value;                    
                }
                if (model.DistinguishedNameQualifier !=null && model.DistinguishedNameQualifier.HasValue) 
                {
                    dataContract.DistinguishedNameQualifier = model.DistinguishedNameQualifier.Value;                    
                }
                if (model.UID !=null && model.UID.HasValue) 
                {
                    dataContract.UID = model.UID.Value;                    
                }
                // From ValidFrom onward several fields read Value.Value. Here the wrapper's Value
                // is itself something with a Value, and only the outer wrapper's null and HasValue
                // are checked. The inner Value is read with no test of its own, so what happens
                // when the inner value is absent depends on that inner type, not on this method.
                if (model.ValidFrom !=null && model.ValidFrom.HasValue) 
                {
                    dataContract.ValidFrom = model.ValidFrom.Value.Value;                    
                }
                if (model.ValidTo !=null && model.ValidTo.HasValue) 
                {
                    dataContract.ValidTo = model.ValidTo.Value.Value;                    
                }
                // RegisterUser through Validity use the same double read as ValidFrom, so the same
                // rule applies: presence is judged on the outer wrapper alone.
                if (model.RegisterUser !=null && model.RegisterUser.HasValue) 
                {
                    dataContract.RegisterUser = model.RegisterUser.Value.Value;                    
                }
                if (model.RegisterCompany !=null && model.RegisterCompany.HasValue) 
                {
                    dataContract.RegisterCompany = model.RegisterCompany.Value.Value;                    
                }
                if (model.AuthenticateUser !=null && model.AuthenticateUser.HasValue) 
                {
                    dataContract.AuthenticateUser = model.AuthenticateUser.Value.Value;                    
                }
                if (model.SignDocuments !=null && model.SignDocuments.HasValue) 
                {
                    dataContract.SignDocuments = model.SignDocuments.Value.Value;                    
                }
                if (model.SignDocumentsWithRepresentation !=null && model.SignDocumentsWithRepresentation.HasValue) 
                {
                    dataContract.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;                    
                }
                if (model.DataEncryption !=null && model.DataEncryption.HasValue) 
                {
                    dataContract.DataEncryption = model.DataEncryption.Value.Value;                    
                }
                if (model.IsRecognized !=null && model.IsRecognized.HasValue) 
                {
                    dataContract.IsRecognized = model.IsRecognized.Value.Value;                    
                }
                if (model.Validity !=null && model.Validity.HasValue) 
                {
                    dataContract.Validity = model.Validity.Value.Value;                    
                }
                // These return to single reads. CertificateSerialNumber, KeyUsage, OCSPLocation,
                // PELDAVELAddress and ThumbPrint copy the wrapper's Value directly, just as Code
                // does.
                if (model.CertificateSerialNumber !=null && model.CertificateSerialNumber.HasValue) 
                {
                    dataContract.CertificateSerialNumber = model.CertificateSerialNumber.Value;                    
                }
                if (model.KeyUsage !=null && model.KeyUsage.HasValue) 
                {
                    dataContract.KeyUsage = model.KeyUsage.Value;                    
                }
                if (model.OCSPLocation !=null && model.OCSPLocation.HasValue) 
                {
                    dataContract.OCSPLocation = model.OCSPLocation.Value;                    
                }
                if (model.PELDAVELAddress !=null && model.PELDAVELAddress.HasValue) 
                {
                    dataContract.PELDAVELAddress = model.PELDAVELAddress.Value;                    
                }
                if (model.ThumbPrint !=null && model.ThumbPrint.HasValue) 
                {
                    dataContract.ThumbPrint = model.ThumbPrint.Value;                    
                }
                // CertificateQualificationType goes back to the double read, so it shares the
                // ValidFrom rule about the unchecked inner Value.
                if (model.CertificateQualificationType !=null && model.CertificateQualificationType.HasValue) 
                {
                    dataContract.CertificateQualificationType = model.CertificateQualificationType.Value.Value;                    
                }
                // BinaryData is assigned from the wrapper's Value in one step, with no conversion
                // in this method.
                if (model.BinaryData !=null && model.BinaryData.HasValue) 
                {
                    dataContract.BinaryData = model.BinaryData.Value;                    
                }
                // Id is the last field and also uses the double read. When the model's Id wrapper
                // is missing or empty, the contract's Id is left as the contract set it.
                if (model.Id !=null && model.Id.HasValue) 
                {
                    dataContract.Id = model.Id.Value.Value;                    
                }
                
            }
            // Returns the null from the start for a null model, or the contract with every present
            // field copied.
            return dataContract;
        }

    }
}
