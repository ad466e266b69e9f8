/*
 * Converts certificate records between internal entities and the contract objects exposed by the
 * service. CertificateInfo and RecognizedCertificateIssuers convert in both directions, while
 * RecognizedCertificate only converts from entity to contract. Every single-object Transform
 * returns null for null input and otherwise builds a new object field by field. The list overloads
 * pass the matching single-object Transform as a method group to base-class helpers, and C#
 * overload resolution picks that overload from the delegate's parameter type.
 * RecognizedCertificate conversion reuses the other Transform overloads for its nested values.
 */
using System.Collections.Generic;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Class to provide contract-to-entity object conversions.
    /// </summary>
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Builds a contract from a CertificateInfo entity, or returns null when the entity is
        /// null; audit fields are filled in by the shared SOA helper.
        /// </summary>
        public static CertificateInfoDataContract Transform(CertificateInfo ent)
        {
          CertificateInfoDataContract dc = null;

          if (ent != null)
          {
              dc = new CertificateInfoDataContract();
              dc.InternalUID = ent.InternalUID;

              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
              // When Code is null the contract keeps its default value rather than being assigned
              // null explicitly.
              if (ent.Code != null)
              {
                dc.Code = ent.Code;
              }
              dc.Subject = ent.Subject;
              dc.Issuer = ent.Issuer;
              // An empty parent issuer list is not copied, so the contract list stays null. For
              // example, an entity with zero parent issuers becomes a contract with a null list,
              // and converting that back gives an entity with a null list.
              if (ent.ParentIssuerList != null && ent.ParentIssuerList.Count > 0)
              {
                  // The wrapper and its Items list are created before HasMoreEntities and the
                  // elements are copied into them.
                  dc.ParentIssuerList = new CustomListDataContract<string>();
                  dc.ParentIssuerList.Items = new CustomList<string>();
                  dc.ParentIssuerList.HasMoreEntities = ent.ParentIssuerList.HasMoreEntities;
                  dc.ParentIssuerList.Items.AddRange(ent.ParentIssuerList);
              }
              dc.Id = ent.Id;


          }
          return dc;
        }


        /// <summary>
        /// Converts each entity in the list through the single-entity overload above, chosen
        /// because the delegate's parameter type is CertificateInfo.
        /// </summary>
        public static CustomListDataContract<CertificateInfoDataContract> Transform(CustomList<CertificateInfo> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<CertificateInfoDataContract, CertificateInfo>(ents, Transform);
        }
    
        /// <summary>
        /// Rebuilds an entity from a contract. Audit fields are not copied back; VersionNumber is
        /// the only extra state restored.
        /// </summary>
        public static CertificateInfo Transform(CertificateInfoDataContract dc)
        {
          CertificateInfo ent = null;

          if (dc != null)
          {
            ent = new CertificateInfo();
            ent.InternalUID = dc.InternalUID;

            // A positive Id calls MarkOld on the entity. For example, Id 42 triggers it, while Id
            // 0 or a negative Id leaves the entity in its freshly constructed state.
            if (dc.Id > 0)
              ent.MarkOld();


              if (dc.Code != null)
              {
                ent.Code = dc.Code;
              }
              ent.Subject = dc.Subject;
              ent.Issuer = dc.Issuer;
              // Unlike the entity-to-contract direction, an empty but non-null contract list is
              // still copied as an empty entity list.
              if (dc.ParentIssuerList != null)
              {
                  ent.ParentIssuerList = new CustomList<string>();
                  ent.ParentIssuerList.HasMoreEntities = dc.ParentIssuerList.HasMoreEntities;
                  ent.ParentIssuerList.AddRange(dc.ParentIssuerList.Items);
              }
              ent.Id = dc.Id;
              ent.VersionNumber = dc.VersionNumber;


            }
          return ent;
        }

        /// <summary>
        /// Produces an EntityList from the contract list, converting each item through the
        /// contract-to-entity overload.
        /// </summary>
        public static EntityList<CertificateInfo> Transform(CustomListDataContract<CertificateInfoDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<CertificateInfo, CertificateInfoDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Same pattern as CertificateInfo, but without a parent issuer list; the
        /// RecognizedCertificateCertificateIssuersId link is copied as-is.
        /// </summary>
        public static RecognizedCertificateIssuersDataContract Transform(RecognizedCertificateIssuers ent)
        {
          RecognizedCertificateIssuersDataContract dc = null;

          if (ent != null)
          {
              dc = new RecognizedCertificateIssuersDataContract();
              dc.InternalUID = ent.InternalUID;

              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
              if (ent.Code != null)
              {
                dc.Code = ent.Code;
              }
              dc.Issuer = ent.Issuer;
              dc.IssuerCertificate = ent.IssuerCertificate;
              dc.Id = ent.Id;
              dc.RecognizedCertificateCertificateIssuersId = ent.RecognizedCertificateCertificateIssuersId;


          }
          return dc;
        }


        public static CustomListDataContract<RecognizedCertificateIssuersDataContract> Transform(CustomList<RecognizedCertificateIssuers> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<RecognizedCertificateIssuersDataContract, RecognizedCertificateIssuers>(ents, Transform);
        }
    
        /// <summary>
        /// The Id check and VersionNumber copy follow the same rules as the CertificateInfo
        /// conversion.
        /// </summary>
        public static RecognizedCertificateIssuers Transform(RecognizedCertificateIssuersDataContract dc)
        {
          RecognizedCertificateIssuers ent = null;

          if (dc != null)
          {
            ent = new RecognizedCertificateIssuers();
            ent.InternalUID = dc.InternalUID;

            if (dc.Id > 0)
              ent.MarkOld();


              if (dc.Code != null)
              {
                ent.Code = dc.Code;
              }
              ent.Issuer = dc.Issuer;
              ent.IssuerCertificate = dc.IssuerCertificate;
              ent.Id = dc.Id;
              ent.RecognizedCertificateCertificateIssuersId = dc.RecognizedCertificateCertificateIssuersId;
              ent.VersionNumber = dc.VersionNumber;


            }
          return ent;
        }

        public static EntityList<RecognizedCertificateIssuers> Transform(CustomListDataContract<RecognizedCertificateIssuersDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<RecognizedCertificateIssuers, RecognizedCertificateIssuersDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Converts only in the entity-to-contract direction and delegates each nested value to the
        /// Transform overload that matches its type.
        /// </summary>
        public static RecognizedCertificateDataContract Transform(RecognizedCertificate ent)
        {
          RecognizedCertificateDataContract dc = null;

          if (ent != null)
          {
              dc = new RecognizedCertificateDataContract();
              dc.InternalUID = ent.InternalUID;

              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

              dc.Reference = ent.Reference;
              dc.Name = ent.Name;
              // CertificateType is only converted when it has a value, so a missing type leaves
              // the contract field at its default.
              if (ent.CertificateType.HasValue)
              {
                dc.CertificateType = Transform(ent.CertificateType);
              }
              if (ent.OCSPLocation != null)
              {
                dc.OCSPLocation = ent.OCSPLocation;
              }
              if (ent.PELDAVELAddress != null)
              {
                dc.PELDAVELAddress = ent.PELDAVELAddress;
              }
              if(ent.ValidFrom != null)
              {
                dc.ValidFrom = ent.ValidFrom;
              }
              // The ValidTo, RequiresPassword and reference-typed optional fields are assigned
              // only when present, so absent values keep the contract's defaults.
              if (ent.ValidTo.HasValue)
              {
                dc.ValidTo = ent.ValidTo;
              }
              // The usage flags below are copied directly, with no conversion or check.
              dc.RegisterUser = ent.RegisterUser;
              dc.RegisterCompany = ent.RegisterCompany;
              dc.AuthenticateUser = ent.AuthenticateUser;
              dc.SignDocuments = ent.SignDocuments;
              dc.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
              dc.DataEncryption = ent.DataEncryption;
              dc.SecureEmail = ent.SecureEmail;
              dc.ClientAuthentication = ent.ClientAuthentication;
              dc.ServerAuthentication = ent.ServerAuthentication;
              dc.CodeSigning = ent.CodeSigning;
              dc.CertificateSigning = ent.CertificateSigning;
              dc.OffLinePELDAVELSigning = ent.OffLinePELDAVELSigning;
              dc.PELDAVELSigning = ent.PELDAVELSigning;
              dc.DigitalSignature = ent.DigitalSignature;
              dc.KeyAgreement = ent.KeyAgreement;
              dc.NonRepudiation = ent.NonRepudiation;
              dc.DocumentSigning = ent.DocumentSigning;
              dc.KeyEncipherment = ent.KeyEncipherment;
              if (ent.RequiresPassword.HasValue)
              {
                dc.RequiresPassword = ent.RequiresPassword;
              }
              if (ent.CertificateValidationRules != null)
              {
                dc.CertificateValidationRules = Transform(ent.CertificateValidationRules);
              }
              if (ent.Drivers != null)
              {
                dc.Drivers = Transform(ent.Drivers);
              }
              // Unlike the neighbouring nested values, CertificateIssuers has no null guard here,
              // so null handling depends on the list conversion it resolves to.
              dc.CertificateIssuers = Transform(ent.CertificateIssuers);
              dc.Id = ent.Id;
              // ActivationState is converted by the common library's adapter rather than by an
              // overload in this class.
              dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);

            }
          return dc;
        }


        /// <summary>
        /// Converts a list of RecognizedCertificate entities through the single-entity overload
        /// above.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateDataContract> Transform(CustomList<RecognizedCertificate> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<RecognizedCertificateDataContract, RecognizedCertificate>(ents, Transform);
        }
    }
}
