/*
 * Converts certificate knowledge-base data between service data contracts and entities, in both
 * directions. Incoming contracts become recognized certificates, validation rules and issuer
 * update groups. Validation rules and issuer update groups also go back out to contracts. Each
 * single-item method returns null for null input; otherwise it builds a new object and copies
 * fields across, skipping nullable fields whose source is null. Each list overload hands its
 * collection to a base-class helper together with the matching single-item method. The
 * recognized-certificate transform reaches nested rules and issuers through these overloads, so
 * one call converts the whole graph.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using ent = Fenlalio.Receiver.Entities.Certificatekb;
using dc = Fenlalio.Receiver.Services.Contracts.Certificatekb;
using cl = Fenlalio.Receiver.Services.Implementation.Certificatekb;
using System.ServiceModel;
namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {	
        /// <summary>
        /// Transform method that is used to transform RecognizedCertificateDataContract data contract to RecognizedCertificate entity type
        /// </summary>
        public static ent::RecognizedCertificate Transform(dc::RecognizedCertificateDataContract dc)
        {
            // Stays null when no contract is given, so callers get null back rather than an empty
            // entity.
            ent::RecognizedCertificate ent = null;
            if (dc != null)
            {
            

                ent = new ent::RecognizedCertificate();
				
                ent.InternalUID = dc.InternalUID;
                
                // An Id above zero is treated as a record that already exists, so the entity is
                // flagged with MarkOld. An Id of 0 or a negative Id leaves the entity in its
                // freshly constructed state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                

                ent.Reference = dc.Reference;
                ent.Name = dc.Name;
                // The nested certificate type is converted only when present. With a null contract
                // value, the entity keeps whatever its constructor set instead of being assigned
                // null.
                if (dc.CertificateType != null)
                {
                    ent.CertificateType = Transform(dc.CertificateType);
                }
                // The same null-skip rule applies to the following optional fields. For example, a
                // contract with ValidFrom null leaves ent.ValidFrom at its default, while a
                // non-null ValidTo is copied over.
                if (dc.OCSPLocation != null) 
                	 ent.OCSPLocation = dc.OCSPLocation;
                if (dc.PELDAVELAddress != null) 
                	 ent.PELDAVELAddress = dc.PELDAVELAddress;
                if (dc.ValidFrom != null)
                    ent.ValidFrom = dc.ValidFrom;
                if (dc.ValidTo != null)
                    ent.ValidTo = dc.ValidTo;
                // These usage flags are copied without any check, so each one always takes the
                // contract's value.
                ent.RegisterUser = dc.RegisterUser;
                ent.RegisterCompany = dc.RegisterCompany;
                ent.AuthenticateUser = dc.AuthenticateUser;
                ent.SignDocuments = dc.SignDocuments;
                ent.SignDocumentsWithRepresentation = dc.SignDocumentsWithRepresentation;
                ent.DataEncryption = dc.DataEncryption;
                ent.SecureEmail = dc.SecureEmail;
                ent.ClientAuthentication = dc.ClientAuthentication;
                ent.ServerAuthentication = dc.ServerAuthentication;
                ent.CodeSigning = dc.CodeSigning;
                ent.CertificateSigning = dc.CertificateSigning;
                ent.OffLinePELDAVELSigning = dc.OffLinePELDAVELSigning;
                ent.PELDAVELSigning = dc.PELDAVELSigning;
                ent.DigitalSignature = dc.DigitalSignature;
                ent.KeyAgreement = dc.KeyAgreement;
                ent.NonRepudiation = dc.NonRepudiation;
                ent.DocumentSigning = dc.DocumentSigning;
                ent.KeyEncipherment = dc.KeyEncipherment;
                // RequiresPassword gets the same guard as the other optional fields, so a null in
                // the contract does not overwrite the entity's default.
                if(dc.RequiresPassword != null)
                {
                    ent.RequiresPassword = dc.RequiresPassword;
                }
                // The rules and drivers collections are converted only when supplied, through the
                // list overloads chosen by their element types; the validation-rule list overload
                // appears further down.
                if (dc.CertificateValidationRules != null)	
                {
                	ent.CertificateValidationRules = Transform(dc.CertificateValidationRules);
                }
                if (dc.Drivers != null)	
                {
                	ent.Drivers = Transform(dc.Drivers);
                }
                // Unlike rules and drivers, the issuers collection is passed to its Transform
                // overload with no null check here.
                ent.CertificateIssuers = Transform(dc.CertificateIssuers);
                // Id is assigned after the MarkOld decision above, which read it straight from the
                // contract.
                ent.Id = dc.Id;
                // Activation state is converted by the shared common adapter rather than by a
                // method of this class.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
                
                ent.VersionNumber = dc.VersionNumber;
            }
        	
            return ent;
        }
        
        /// <summary>
        /// Transform method that is used to transform a CustomList of RecognizedCertificateDataContract data contract to EntityList of RecognizedCertificate entities. 
        /// </summary>
        public static EntityList<ent::RecognizedCertificate> Transform(CustomListDataContract<dc::RecognizedCertificateDataContract> dcs)
        {
            // Passes the single-item Transform as a method group; overload resolution picks the
            // RecognizedCertificateDataContract version based on the helper's type arguments.
            return TransformDataContractListToEntityList<ent::RecognizedCertificate, dc::RecognizedCertificateDataContract>(dcs, Transform); 
        }


        /// <summary>
        /// Transform method that is used to transform CertificateValidationRules entity type to CertificateValidationRulesDataContract data contract.	
        /// </summary>
        public static dc::CertificateValidationRulesDataContract Transform(ent::CertificateValidationRules ent)
        {
            dc::CertificateValidationRulesDataContract dc = null;
            if (ent != null)
            {
            
                dc = new dc::CertificateValidationRulesDataContract();
                dc.InternalUID = ent.InternalUID;
                // The outgoing direction fills the contract's audit fields from the entity through
                // SOAAdapter. None of the incoming transforms in this class call a matching step.
                SOAAdapter.SetAuditFieldsInDataContract(ent,
                    dc);
                // Code is copied only when set, so a null entity code leaves the contract's
                // default in place.
                if (ent.Code != null) 
                {
                    dc.Code = ent.Code;
                }
                dc.Name = ent.Name;
                // ExpressionRule goes through the Transform overload selected by its type rather
                // than being assigned directly, and it is not null-checked first.
                dc.ExpressionRule = Transform(ent.ExpressionRule);
                if (ent.ExpressionRuleToGet != null) 
                {
                    dc.ExpressionRuleToGet = ent.ExpressionRuleToGet;
                }
                if (ent.ExpressionValidate != null) 
                {
                    dc.ExpressionValidate = ent.ExpressionValidate;
                }
                dc.Id = ent.Id;
                // The parent link Id is copied only when non-null. Compare the issuer update
                // transform, which copies its parent link unconditionally.
                if(ent.RecognizedCertificateCertificateValidationRulesId != null)
                {
                    dc.RecognizedCertificateCertificateValidationRulesId = ent.RecognizedCertificateCertificateValidationRulesId;
                }
                dc.VersionNumber = ent.VersionNumber;
            }
        	
            return dc;
        }
        
        /// <summary>
        /// Transform method that is used to transform a CustomList of CertificateValidationRules entity type to a CustomList of CertificateValidationRulesDataContract data contracts. 
        /// </summary>
        public static CustomListDataContract<dc::CertificateValidationRulesDataContract> Transform(CustomList<ent::CertificateValidationRules> ents)
        {
            // Outgoing list conversion uses the entity-to-contract helper, with this class's
            // entity-based Transform as the per-item function.
            return TransformEntityListToDataContractList<dc::CertificateValidationRulesDataContract, ent::CertificateValidationRules>(ents, Transform); 
        }


        /// <summary>
        /// Transform method that is used to transform CertificateValidationRulesDataContract data contract to CertificateValidationRules entity type
        /// </summary>
        public static ent::CertificateValidationRules Transform(dc::CertificateValidationRulesDataContract dc)
        {
            ent::CertificateValidationRules ent = null;
            if (dc != null)
            {
            

                ent = new ent::CertificateValidationRules();
				
                ent.InternalUID = dc.InternalUID;
                
                // Same existence rule as for recognized certificates: a positive incoming Id
                // triggers MarkOld before any field is copied.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                

                if (dc.Code != null) 
                	 ent.Code = dc.Code;
                ent.Name = dc.Name;
                // The rule expression is converted through its own overload, mirroring the
                // outgoing transform so that a round trip passes the value through both overloads.
                ent.ExpressionRule = Transform(dc.ExpressionRule);
                if (dc.ExpressionRuleToGet != null) 
                	 ent.ExpressionRuleToGet = dc.ExpressionRuleToGet;
                if (dc.ExpressionValidate != null) 
                	 ent.ExpressionValidate = dc.ExpressionValidate;
                ent.Id = dc.Id;
                if(dc.RecognizedCertificateCertificateValidationRulesId != null)
                {
                    ent.RecognizedCertificateCertificateValidationRulesId = dc.RecognizedCertificateCertificateValidationRulesId;
                }
                ent.VersionNumber = dc.VersionNumber;
            }
        	
            return ent;
        }
        
        /// <summary>
        /// Transform method that is used to transform a CustomList of CertificateValidationRulesDataContract data contract to EntityList of CertificateValidationRules entities. 
        /// </summary>
        public static EntityList<ent::CertificateValidationRules> Transform(CustomListDataContract<dc::CertificateValidationRulesDataContract> dcs)
        {
            // Feeds each contract item through the CertificateValidationRulesDataContract overload
            // above. The recognized-certificate transform uses this overload for its
            // CertificateValidationRules collection.
            return TransformDataContractListToEntityList<ent::CertificateValidationRules, dc::CertificateValidationRulesDataContract>(dcs, Transform); 
        }


        /// <summary>
        /// Transform method that is used to transform RecognizedCertificateIssuers entity type to RecognizedCertificateIssuersUpdateDataContract data contract.	
        /// </summary>
        public static dc::RecognizedCertificateIssuersUpdateDataContract TransformToUpdateAttributeGroup(ent::RecognizedCertificateIssuers ent)
        {
            // Builds the issuer update group, which carries only code, issuer fields, Id, parent
            // link and version, plus audit fields.
            dc::RecognizedCertificateIssuersUpdateDataContract dc = null;
            if (ent != null)
            {
            
                dc = new dc::RecognizedCertificateIssuersUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set before the other fields, exactly as in the validation-rule
                // contract transform.
                SOAAdapter.SetAuditFieldsInDataContract(ent,
                    dc);
                if (ent.Code != null) 
                {
                    dc.Code = ent.Code;
                }
                // Issuer and IssuerCertificate are copied unguarded, so a null on the entity
                // becomes a null on the contract.
                dc.Issuer = ent.Issuer;
                dc.IssuerCertificate = ent.IssuerCertificate;
                dc.Id = ent.Id;
                // The parent link is copied unconditionally, whatever value the entity holds.
                dc.RecognizedCertificateCertificateIssuersId = ent.RecognizedCertificateCertificateIssuersId;
                // As with the outgoing validation-rule transform, this update contract carries the
                // version number back to the caller.
                dc.VersionNumber = ent.VersionNumber;
            }
        	
            return dc;
        }
        
        /// <summary>
        /// Transform method that is used to transform a CustomList of RecognizedCertificateIssuers entity type to a CustomList of RecognizedCertificateIssuersUpdateDataContract data contracts. 
        /// </summary>
        public static CustomListDataContract<dc::RecognizedCertificateIssuersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ent::RecognizedCertificateIssuers> ents)
        {
            // The method group resolves to the single-entity TransformToUpdateAttributeGroup,
            // because the list version takes a CustomList, not an entity.
            return TransformEntityListToDataContractList<dc::RecognizedCertificateIssuersUpdateDataContract, ent::RecognizedCertificateIssuers>(ents, TransformToUpdateAttributeGroup); 
        }
		
        /// <summary>
        /// Transform method that is used to transform RecognizedCertificateIssuersUpdateDataContract data contract to RecognizedCertificateIssuers entity type
        /// </summary>
        public static ent::RecognizedCertificateIssuers Transform(dc::RecognizedCertificateIssuersUpdateDataContract dc)
        {
            ent::RecognizedCertificateIssuers ent = null;
            if (dc != null)
            {
            

                ent = new ent::RecognizedCertificateIssuers();
				
                ent.InternalUID = dc.InternalUID;
                
                // A positive Id marks the issuer entity as existing; an Id of zero keeps it new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                

                if (dc.Code != null) 
                	 ent.Code = dc.Code;
                ent.Issuer = dc.Issuer;
                ent.IssuerCertificate = dc.IssuerCertificate;
                ent.Id = dc.Id;
                // Apart from Code, every field is copied straight from the contract, so an update
                // with a null Issuer clears it on the entity.
                ent.RecognizedCertificateCertificateIssuersId = dc.RecognizedCertificateCertificateIssuersId;
                ent.VersionNumber = dc.VersionNumber;
            }
        	
            return ent;
        }
        
        /// <summary>
        /// Transform method that is used to transform a CustomList of RecognizedCertificateIssuersUpdateDataContract data contract to EntityList of RecognizedCertificateIssuers entities. 
        /// </summary>
        public static EntityList<ent::RecognizedCertificateIssuers> Transform(CustomListDataContract<dc::RecognizedCertificateIssuersUpdateDataContract> dcs)
        {
            // Converts incoming issuer update lists item by item through the single-contract
            // Transform overload above.
            return TransformDataContractListToEntityList<ent::RecognizedCertificateIssuers, dc::RecognizedCertificateIssuersUpdateDataContract>(dcs, Transform); 
        }
    }
}
