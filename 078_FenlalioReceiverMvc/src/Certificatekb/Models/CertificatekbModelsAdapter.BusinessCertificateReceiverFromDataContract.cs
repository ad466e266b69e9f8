/*
 * Copies a BusinessCertificateReceiverDataContract into a BusinessCertificateReceiverModel, either
 * filling the model the caller passes or creating a new one. Every model field it copies has both
 * Value and OriginalValue set to the same incoming value, so freshly loaded fields show no
 * difference between current and original. Some fields are copied only when the contract holds a
 * non-null value, while others are assigned unconditionally. That split decides what survives when
 * an existing model is reused. After the field copies, ModelAdapterHelper.FillModelAudit runs on
 * the same model and contract pair.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Entities;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Implementation;


namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Transform BusinessCertificateReceiverDataContract to BusinessCertificateReceiverModel
        /// </summary>
        /// <param name="model">BusinessCertificateReceiverModel which will be filled from dc</param>
        /// <param name="dc">BusinessCertificateReceiverDataContract</param>
        /// <returns>BusinessCertificateReceiverModel</returns>
		public static BusinessCertificateReceiverModel Transform(BusinessCertificateReceiverModel model, BusinessCertificateReceiverDataContract dc)
        {

            // With a null dc, no field copy and no audit fill happen. The method returns exactly
            // the model argument, so a null model passed in comes back null rather than as an
            // empty instance.
            if (dc != null)
            {
                // A model is created only on the non-null dc path. When the caller passes an
                // existing model, the guarded copies below merge into it rather than replacing it
                // wholesale.
                if (model == null)
                {
                    model = new BusinessCertificateReceiverModel();
                }
                
				// InternalUID is a plain property assignment with no Value/OriginalValue pair. It
				// is therefore overwritten unconditionally, even with null or a default.
				model.InternalUID = dc.InternalUID;
				
				// Id is copied without any guard. OriginalValue is read back from model.Id.Value
				// after the assignment, so both end up equal. Swapping the two lines would store
				// the model's previous Id as the original instead. Every pair in this method
				// relies on that same order.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				
				// For guarded fields like Code, a null in dc leaves both Value and OriginalValue
				// untouched. For example, a reused model whose Code is "A" still holds "A" in both
				// after a contract with a null Code. A non-null Code of "B" sets both to "B".
				if(dc.Code != null)
                {
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
                }
				
				// Subject and Issuer have no null guard, unlike Code. A null in the contract
				// therefore replaces whatever a reused model held in both Value and OriginalValue.
				model.Subject.Value = dc.Subject;
				model.Subject.OriginalValue = model.Subject.Value;
				
				model.Issuer.Value = dc.Issuer;
				model.Issuer.OriginalValue = model.Issuer.Value;
				
				// From IssuersXML down to UID, every field uses the guarded pattern. Only non-null
				// contract values reach the model, and each updates Value before OriginalValue.
				if(dc.IssuersXML != null)
                {
					model.IssuersXML.Value = dc.IssuersXML;
					model.IssuersXML.OriginalValue = model.IssuersXML.Value;
                }
				
				if(dc.FullName != null)
                {
					model.FullName.Value = dc.FullName;
					model.FullName.OriginalValue = model.FullName.Value;
                }
				
				if(dc.GivenName != null)
                {
					model.GivenName.Value = dc.GivenName;
					model.GivenName.OriginalValue = model.GivenName.Value;
                }
				
				if(dc.SurName != null)
                {
					model.SurName.Value = dc.SurName;
					model.SurName.OriginalValue = model.SurName.Value;
                }
				
				if(dc.Initials != null)
                {
					model.Initials.Value = dc.Initials;
					model.Initials.OriginalValue = model.Initials.Value;
                }
				
				if(dc.CompanyName != null)
                {
					model.CompanyName.Value = dc.CompanyName;
					model.CompanyName.OriginalValue = model.CompanyName.Value;
                }
				
				if(dc.Department != null)
                {
					model.Department.Value = dc.Department;
					model.Department.OriginalValue = model.Department.Value;
                }
				
				// UserId is guarded like the surrounding fields, so it only changes when the
				// contract carries a value. An existing model keeps its prior UserId pair
				// otherwise.
				if(dc.UserId != null)
                {
					model.UserId.Value = dc.UserId;
					model.UserId.OriginalValue = model.UserId.Value;
                }
				
				if(dc.UserFiscalId != null)
                {
					model.UserFiscalId.Value = dc.UserFiscalId;
					model.UserFiscalId.OriginalValue = model.UserFiscalId.Value;
                }
				
				if(dc.CompanyFiscalId != null)
                {
					model.CompanyFiscalId.Value = dc.CompanyFiscalId;
					model.CompanyFiscalId.OriginalValue = model.CompanyFiscalId.Value;
                }
				
				if(dc.RepresentativeName != null)
                {
					model.RepresentativeName.Value = dc.RepresentativeName;
					model.RepresentativeName.OriginalValue = model.RepresentativeName.Value;
                }
				
				if(dc.RepresentativeId != null)
                {
					model.RepresentativeId.Value = dc.RepresentativeId;
					model.RepresentativeId.OriginalValue = model.RepresentativeId.Value;
                }
				
				if(dc.RepresentativeEmail != null)
                {
					model.RepresentativeEmail.Value = dc.RepresentativeEmail;
					model.RepresentativeEmail.OriginalValue = model.RepresentativeEmail.Value;
                }
				
				if(dc.Entitlement != null)
                {
					model.Entitlement.Value = dc.Entitlement;
					model.Entitlement.OriginalValue = model.Entitlement.Value;
                }
				
				if(dc.Title != null)
                {
					model.Title.Value = dc.Title;
					model.Title.OriginalValue = model.Title.Value;
                }
				
				// SerialNumber is guarded and kept separate from CertificateSerialNumber, which is
				// assigned without a guard further down. A null in dc affects the two differently.
				if(dc.SerialNumber != null)
                {
					model.SerialNumber.Value = dc.SerialNumber;
					model.SerialNumber.OriginalValue = model.SerialNumber.Value;
                }
				
				if(dc.UserAddress != null)
                {
					model.UserAddress.Value = dc.UserAddress;
					model.UserAddress.OriginalValue = model.UserAddress.Value;
                }
				
				if(dc.UserPostalCode != null)
                {
					model.UserPostalCode.Value = dc.UserPostalCode;
					model.UserPostalCode.OriginalValue = model.UserPostalCode.Value;
                }
				
				if(dc.UserState != null)
                {
					model.UserState.Value = dc.UserState;
					model.UserState.OriginalValue = model.UserState.Value;
                }
				
				if(dc.UserLocation != null)
                {
					model.UserLocation.Value = dc.UserLocation;
					model.UserLocation.OriginalValue = model.UserLocation.Value;
                }
				
				if(dc.UserCity != null)
                {
					model.UserCity.Value = dc.UserCity;
					model.UserCity.OriginalValue = model.UserCity.Value;
                }
				
				if(dc.UserCountry != null)
                {
					model.UserCountry.Value = dc.UserCountry;
					model.UserCountry.OriginalValue = model.UserCountry.Value;
                }
				
				if(dc.UserEmail != null)
                {
					model.UserEmail.Value = dc.UserEmail;
					model.UserEmail.OriginalValue = model.UserEmail.Value;
                }
				
				if(dc.CompanyAddress != null)
                {
					model.CompanyAddress.Value = dc.CompanyAddress;
					model.CompanyAddress.OriginalValue = model.CompanyAddress.Value;
                }
				
				if(dc.CompanyPostalCode != null)
                {
					model.CompanyPostalCode.Value = dc.CompanyPostalCode;
					model.CompanyPostalCode.OriginalValue = model.CompanyPostalCode.Value;
                }
				
				if(dc.CompanyState != null)
                {
					model.CompanyState.Value = dc.CompanyState;
					model.CompanyState.OriginalValue = model.CompanyState.Value;
                }
				
				if(dc.CompanyLocation != null)
                {
					model.CompanyLocation.Value = dc.CompanyLocation;
					model.CompanyLocation.OriginalValue = model.CompanyLocation.Value;
                }
				
				if(dc.CompanyCity != null)
                {
					model.CompanyCity.Value = dc.CompanyCity;
					model.CompanyCity.OriginalValue = model.CompanyCity.Value;
                }
				
				if(dc.CompanyCountry != null)
                {
					model.CompanyCountry.Value = dc.CompanyCountry;
					model.CompanyCountry.OriginalValue = model.CompanyCountry.Value;
                }
				
				if(dc.CompanyEmail != null)
                {
					model.CompanyEmail.Value = dc.CompanyEmail;
					model.CompanyEmail.OriginalValue = model.CompanyEmail.Value;
                }
				
				if(dc.TermsOfUse != null)
                {
					model.TermsOfUse.Value = dc.TermsOfUse;
					model.TermsOfUse.OriginalValue = model.TermsOfUse.Value;
                }
				
				if(dc.CertificateProfile != null)
                {
					model.CertificateProfile.Value = dc.CertificateProfile;
					model.CertificateProfile.OriginalValue = model.CertificateProfile.Value;
                }
				
				if(dc.Generation != null)
                {
					model.Generation.Value = dc.Generation;
					model.Generation.OriginalValue = model.Generation.Value;
                }
				
				if(dc.DomainComponent != null)
                {
					model.DomainComponent.Value = dc.DomainComponent;
					model.DomainComponent.OriginalValue = model.DomainComponent.Value;
                }
				
				if(dc.DistinguishedNameQualifier != null)
                {
					model.DistinguishedNameQualifier.Value = dc.DistinguishedNameQualifier;
					model.DistinguishedNameQualifier.OriginalValue = model.DistinguishedNameQualifier.Value;
                }
				
				// UID is the last guarded field before the block of unconditional assignments.
				if(dc.UID != null)
                {
					model.UID.Value = dc.UID;
					model.UID.OriginalValue = model.UID.Value;
                }
				
				// From ValidFrom through KeyUsage, every field is assigned with no null check. A
				// reused model takes whatever dc holds for these, including null or default
				// values, in both Value and OriginalValue.
				model.ValidFrom.Value = dc.ValidFrom;
				model.ValidFrom.OriginalValue = model.ValidFrom.Value;
				
				model.ValidTo.Value = dc.ValidTo;
				model.ValidTo.OriginalValue = model.ValidTo.Value;
				
				model.RegisterUser.Value = dc.RegisterUser;
				model.RegisterUser.OriginalValue = model.RegisterUser.Value;
				
				model.RegisterCompany.Value = dc.RegisterCompany;
				model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;
				
				// The flags from RegisterUser through IsRecognized are copied one for one. No
				// value is derived or combined from other fields.
				model.AuthenticateUser.Value = dc.AuthenticateUser;
				model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;
				
				model.SignDocuments.Value = dc.SignDocuments;
				model.SignDocuments.OriginalValue = model.SignDocuments.Value;
				
				model.SignDocumentsWithRepresentation.Value = dc.SignDocumentsWithRepresentation;
				model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;
				
				model.DataEncryption.Value = dc.DataEncryption;
				model.DataEncryption.OriginalValue = model.DataEncryption.Value;
				
				model.IsRecognized.Value = dc.IsRecognized;
				model.IsRecognized.OriginalValue = model.IsRecognized.Value;
				
				// Validity is copied as the contract supplies it. It is not computed here from
				// ValidFrom or ValidTo.
				model.Validity.Value = dc.Validity;
				model.Validity.OriginalValue = model.Validity.Value;
				
				model.CertificateSerialNumber.Value = dc.CertificateSerialNumber;
				model.CertificateSerialNumber.OriginalValue = model.CertificateSerialNumber.Value;
				
				model.KeyUsage.Value = dc.KeyUsage;
				model.KeyUsage.OriginalValue = model.KeyUsage.Value;
				
				// OCSPLocation and PELDAVELAddress follow the same rule as the other optional text
				// fields: a null in dc leaves the model's value as it was.
				if(dc.OCSPLocation != null)
                {
					model.OCSPLocation.Value = dc.OCSPLocation;
					model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
                }
				
				if(dc.PELDAVELAddress != null)
                {
					model.PELDAVELAddress.Value = dc.PELDAVELAddress;
					model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
                }
				
				// ThumbPrint and CertificateQualificationType return to the unconditional pattern
				// after the guarded OCSPLocation and PELDAVELAddress. A null in dc overwrites
				// them.
				model.ThumbPrint.Value = dc.ThumbPrint;
				model.ThumbPrint.OriginalValue = model.ThumbPrint.Value;
				
				model.CertificateQualificationType.Value = dc.CertificateQualificationType;
				model.CertificateQualificationType.OriginalValue = model.CertificateQualificationType.Value;
				
				// BinaryData is the only field after the unconditional block that is guarded. When
				// dc.BinaryData is null, a reused model keeps its existing BinaryData pair.
				if(dc.BinaryData != null)
                {
					model.BinaryData.Value = dc.BinaryData;
					model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
				


                // The audit fill runs last and only on the non-null dc path. Moving it above the
                // field copies would change nothing in the copied pairs, but skipping it would
                // leave the model's audit data unfilled from dc.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // The result is the caller's model instance, a newly created one, or the null that was
            // passed in when both dc and model were null.
            return model;
        }

    }
}
