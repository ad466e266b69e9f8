/*
 * Converts certificate data between the receiver's entity types and the service's data contracts,
 * in both directions. Each single-item method returns null for null input; otherwise it builds a
 * new target object and copies the fields across one by one. Nested values such as certificate
 * types, validation rules, drivers and issuers go through other Transform overloads, which the
 * compiler picks by argument type. Each list method passes a single-item method as a delegate to a
 * ServiceAdapterBase helper, which applies it to each element.
 */
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
   using System;
   using Fenlalio.CommonLibrary.Attributes;
   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Entities;
   using Fenlalio.CommonLibrary.SOA;
   using Entity = Fenlalio.Receiver.Entities.Certificatekb;

   using Fenlalio.CommonLibrary.Collections;
   using Fenlalio.Receiver.Entities.Certificatekb;
   using Fenlalio.CommonLibrary.Services.Implementation.Common;
   using CommonType = Fenlalio.CommonLibrary.Entities;
   using Service = Fenlalio.Receiver.Services.Contracts.Certificatekb;

   public partial class CertificatekbServiceAdapter : ServiceAdapterBase
   {
      /// <summary>
      /// Converts a list of create contracts into an EntityList of CertificateInfo entities, one
      /// element at a time, using the single-item Transform overload for
      /// CertificateInfoCreateDataContract.
      /// </summary>
      public static EntityList<CertificateInfo> Transform(CustomListDataContract<Service.CertificateInfoCreateDataContract> dcs)
      {
         return TransformDataContractListToEntityList<CertificateInfo, Service.CertificateInfoCreateDataContract>(dcs, new Func<Service.CertificateInfoCreateDataContract, CertificateInfo>(Transform));
      }

      /// <summary>
      /// Builds the update contract for a recognized certificate, including the audit fields that
      /// SOAAdapter copies from the entity. The reverse Transform further down does not copy those
      /// audit fields back.
      /// </summary>
      public static Service.RecognizedCertificateUpdateDataContract TransformToUpdateAttributeGroup(RecognizedCertificate ent)
      {
         Service.RecognizedCertificateUpdateDataContract retVal = null;
         if (ent != null)
         {
            retVal = new Service.RecognizedCertificateUpdateDataContract();
            retVal.InternalUID = ent.InternalUID;
            SOAAdapter.SetAuditFieldsInDataContract(ent, retVal);
            retVal.Reference = ent.Reference;
            retVal.Name = ent.Name;
            // Optional values are assigned only when the entity has them. When a value is unset,
            // the contract keeps its own default instead of receiving an explicit null.
            if (ent.CertificateType.HasValue) retVal.CertificateType = Transform(ent.CertificateType);
            if (ent.OCSPLocation != null) retVal.OCSPLocation = ent.OCSPLocation;
            if (ent.PELDAVELAddress != null) retVal.PELDAVELAddress = ent.PELDAVELAddress;
            if (ent.ValidFrom.HasValue) retVal.ValidFrom = ent.ValidFrom.Value;
            if (ent.ValidTo.HasValue) retVal.ValidTo = ent.ValidTo.Value;
            retVal.RegisterUser = ent.RegisterUser;
            retVal.RegisterCompany = ent.RegisterCompany;
            retVal.AuthenticateUser = ent.AuthenticateUser;
            retVal.SignDocuments = ent.SignDocuments;
            retVal.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
            retVal.DataEncryption = ent.DataEncryption;
            retVal.SecureEmail = ent.SecureEmail;
            retVal.ClientAuthentication = ent.ClientAuthentication;
            retVal.ServerAuthentication = ent.ServerAuthentication;
            retVal.CodeSigning = ent.CodeSigning;
            retVal.CertificateSigning = ent.CertificateSigning;
            retVal.OffLinePELDAVELSigning = ent.OffLinePELDAVELSigning;
            retVal.PELDAVELSigning = ent.PELDAVELSigning;
            retVal.DigitalSignature = ent.DigitalSignature;
            retVal.KeyAgreement = ent.KeyAgreement;
            retVal.NonRepudiation = ent.NonRepudiation;
            retVal.DocumentSigning = ent.DocumentSigning;
            retVal.KeyEncipherment = ent.KeyEncipherment;
            if (ent.RequiresPassword.HasValue) retVal.RequiresPassword = ent.RequiresPassword.Value;
            // Validation rules and drivers are converted only when present. Issuers are passed on
            // without a check, so a null issuer list is handled by whichever Transform overload
            // takes it.
            if (ent.CertificateValidationRules != null) retVal.CertificateValidationRules = Transform(ent.CertificateValidationRules);
            if (ent.Drivers != null) retVal.Drivers = Transform(ent.Drivers);
            retVal.CertificateIssuers = Transform(ent.CertificateIssuers);
            retVal.Id = ent.Id;
            // ActivationState is converted by the shared CommonServiceAdapter rather than within
            // this class.
            retVal.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            retVal.VersionNumber = ent.VersionNumber;
         }
         return retVal;
      }

      /// <summary>
      /// List form of the update-contract conversion; the base helper calls the single-item method
      /// above for each entity.
      /// </summary>
      public static CustomListDataContract<Service.RecognizedCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entity.RecognizedCertificate> ents)
      {
         return TransformEntityListToDataContractList<Service.RecognizedCertificateUpdateDataContract, Entity.RecognizedCertificate>(ents, new Func<Entity.RecognizedCertificate, Service.RecognizedCertificateUpdateDataContract>(TransformToUpdateAttributeGroup));
      }

      /// <summary>
      /// Rebuilds a RecognizedCertificate entity from an update contract, following the same field
      /// order and null checks as the method above. Audit fields are not copied back.
      /// </summary>
      public static Entity.RecognizedCertificate Transform(Service.RecognizedCertificateUpdateDataContract dc)
      {
         Entity.RecognizedCertificate retVal = null;
         if (dc != null)
         {
            retVal = new Entity.RecognizedCertificate();
            retVal.InternalUID = dc.InternalUID;
            // A positive Id means the incoming data describes an existing record, so the entity is
            // marked old. For example, Id 17 calls MarkOld, while Id 0 leaves the new entity in
            // its default state. The check reads the contract's Id because the entity's Id is only
            // assigned near the end of this method.
            if (dc.Id > 0) { retVal.MarkOld(); }
            retVal.Reference = dc.Reference;
            retVal.Name = dc.Name;
            if (dc.CertificateType.HasValue) retVal.CertificateType = Transform(dc.CertificateType);
            if (dc.OCSPLocation != null) retVal.OCSPLocation = dc.OCSPLocation;
            if (dc.PELDAVELAddress != null) retVal.PELDAVELAddress = dc.PELDAVELAddress;
            if (dc.ValidFrom.HasValue) retVal.ValidFrom = dc.ValidFrom.Value;
            if (dc.ValidTo.HasValue) retVal.ValidTo = dc.ValidTo.Value;
            retVal.RegisterUser = dc.RegisterUser;
            retVal.RegisterCompany = dc.RegisterCompany;
            retVal.AuthenticateUser = dc.AuthenticateUser;
            retVal.SignDocuments = dc.SignDocuments;
            retVal.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
            retVal.DataEncryption = dc.DataEncryption;
            retVal.SecureEmail = dc.SecureEmail;
            retVal.ClientAuthentication = dc.ClientAuthentication;
            retVal.ServerAuthentication = dc.ServerAuthentication;
            retVal.CodeSigning = dc.CodeSigning;
            retVal.CertificateSigning = dc.CertificateSigning;
            retVal.OffLinePELDAVELSigning = dc.OffLinePELDAVELSigning;
            retVal.PELDAVELSigning = dc.PELDAVELSigning;
            retVal.DigitalSignature = dc.DigitalSignature;
            retVal.KeyAgreement = dc.KeyAgreement;
            retVal.NonRepudiation = dc.NonRepudiation;
            retVal.DocumentSigning = dc.DocumentSigning;
            retVal.KeyEncipherment = dc.KeyEncipherment;
            // The nullable RequiresPassword value is unwrapped only when present, so the entity's
            // default stands when the contract leaves it empty.
            if (dc.RequiresPassword.HasValue) retVal.RequiresPassword = dc.RequiresPassword.Value;
            if (dc.CertificateValidationRules != null) retVal.CertificateValidationRules = Transform(dc.CertificateValidationRules);
            if (dc.Drivers != null) retVal.Drivers = Transform(dc.Drivers);
            retVal.CertificateIssuers = Transform(dc.CertificateIssuers);
            retVal.Id = dc.Id;
            retVal.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
            retVal.VersionNumber = dc.VersionNumber;
         }
         return retVal;
      }

      /// <summary>
      /// Converts a list of update contracts into an EntityList by applying the single-item
      /// Transform above to each element.
      /// </summary>
      public static EntityList<RecognizedCertificate> Transform(CustomListDataContract<Service.RecognizedCertificateUpdateDataContract> dcs)
      {
         return TransformDataContractListToEntityList<RecognizedCertificate, Service.RecognizedCertificateUpdateDataContract>(dcs, new Func<Service.RecognizedCertificateUpdateDataContract, RecognizedCertificate>(Transform));
      }

      /// <summary>
      /// Builds the update contract for one validation rule. ExpressionRule is converted without a
      /// null check, while Code and the two expression strings are copied only when they are
      /// non-null.
      /// </summary>
      public static Service.CertificateValidationRulesUpdateDataContract TransformToUpdateAttributeGroup(CertificateValidationRules ent)
      {
         Service.CertificateValidationRulesUpdateDataContract retVal = null;
         if (ent != null)
         {
            retVal = new Service.CertificateValidationRulesUpdateDataContract();
            retVal.InternalUID = ent.InternalUID;
            SOAAdapter.SetAuditFieldsInDataContract(ent, retVal);
            if (ent.Code != null) retVal.Code = ent.Code;
            retVal.Name = ent.Name;
            retVal.ExpressionRule = Transform(ent.ExpressionRule);
            if (ent.ExpressionRuleToGet != null) retVal.ExpressionRuleToGet = ent.ExpressionRuleToGet;
            if (ent.ExpressionValidate != null) retVal.ExpressionValidate = ent.ExpressionValidate;
            retVal.Id = ent.Id;
            // The Id that links this rule to its owning recognized certificate is copied only when
            // it has a value. A rule without that link leaves the contract field at its default.
            if (ent.RecognizedCertificateCertificateValidationRulesId.HasValue) retVal.RecognizedCertificateCertificateValidationRulesId = ent.RecognizedCertificateCertificateValidationRulesId.Value;
            retVal.VersionNumber = ent.VersionNumber;
         }
         return retVal;
      }

      /// <summary>
      /// List form of the validation-rule conversion; the base helper applies the single-item
      /// method above to each entity in the list.
      /// </summary>
      public static CustomListDataContract<Service.CertificateValidationRulesUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Entity.CertificateValidationRules> ents)
      {
         return TransformEntityListToDataContractList<Service.CertificateValidationRulesUpdateDataContract, Entity.CertificateValidationRules>(ents, new Func<Entity.CertificateValidationRules, Service.CertificateValidationRulesUpdateDataContract>(TransformToUpdateAttributeGroup));
      }
   }
}
