/*
 * Converts recognized-certificate data between the create data contract and the
 * RecognizedCertificate entity in both directions, and turns several certificate request messages
 * into business-transaction inputs. Each single-object Transform returns null for null input and
 * otherwise builds a fresh target. The list overloads hand the single-object converter to a
 * ServiceAdapterBase helper, which applies it item by item. Request conversions split into two
 * steps: Transform allocates the input object and Fill copies the message fields into it, so Fill
 * can also be run on an input the caller already holds. Nested members such as certificate type,
 * validation rules, drivers and issuers go through other Transform overloads, chosen by the
 * member's type.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using BusinessTransactions = Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb
{
    /// <summary>
    /// Declares methods for the `Fenlalio.Receiver.Services.Implementation.CertificatekbServiceAdapter`
    /// </summary>
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// RecognizedCertificate to RecognizedCertificateCreateDataContract transformation
        /// </summary>
        /// <param name="ent">
        /// RecognizedCertificate entity object
        /// </param>
        /// <returns>
        /// RecognizedCertificateCreateDataContract object
        /// </returns>
        public static RecognizedCertificateCreateDataContract TransformToCreateAttributeGroup(RecognizedCertificate ent)
        {
            // Starting at null and assigning only inside the guard means a null entity yields a
            // null contract rather than an exception.
            RecognizedCertificateCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new RecognizedCertificateCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are not copied one by one here. The entity and the new contract are
                // both passed to SOAAdapter instead, and this step runs only in the
                // entity-to-contract direction.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Reference = ent.Reference;
                dc.Name = ent.Name;
                // The nested certificate type is converted only when present. If it is absent,
                // dc.CertificateType keeps whatever value the new contract was constructed with.
                if(ent.CertificateType != null)
                {
                    var dc1 = Transform(ent.CertificateType);
                    dc.CertificateType = dc1;
                }
                // These nullable members are guarded the same way: a null source skips the
                // assignment and leaves the constructor's value in place instead of writing null
                // explicitly.
                if(ent.OCSPLocation != null)
                {
                    dc.OCSPLocation = ent.OCSPLocation;
                }
                if(ent.PELDAVELAddress != null)
                {
                    dc.PELDAVELAddress = ent.PELDAVELAddress;
                }
                if(ent.ValidFrom != null)
                {
                    dc.ValidFrom = ent.ValidFrom;
                }
                if(ent.ValidTo != null)
                {
                    dc.ValidTo = ent.ValidTo;
                }
                // The usage and permission flags are copied with no null check, so each one
                // transfers exactly as the entity holds it.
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
                if(ent.RequiresPassword != null)
                {
                    dc.RequiresPassword = ent.RequiresPassword;
                }
                if(ent.CertificateValidationRules != null)
                {
                    // The validation rules and drivers collections are converted only when
                    // non-null. A null collection leaves the contract's initial value.
                    var dc1 = Transform(ent.CertificateValidationRules);
                    dc.CertificateValidationRules = dc1;
                }
                if(ent.Drivers != null)
                {
                    var dc1 = Transform(ent.Drivers);
                    dc.Drivers = dc1;
                }
                // Unlike the other nested members, CertificateIssuers is converted without a null
                // check, so the converter receives the entity's value even when it is null.
                var dc2 = Transform(ent.CertificateIssuers);
                dc.CertificateIssuers = dc2;
                dc.Id = ent.Id;
                // Id is copied directly, while ActivationState is mapped through
                // CommonServiceAdapter because the contract and the entity use different
                // representations for it.
                dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
            }
            return dc;
        }

        /// <summary>
        /// Transformation of a list of entities to a list of data contracts
        /// </summary>
        /// <param name="ents">
        /// EntityList object
        /// </param>
        /// <returns>
        /// List of RecognizedCertificateCreateDataContract objects
        /// </returns>
        public static CustomListDataContract<RecognizedCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecognizedCertificate> ents)
        {
            // The single-object overload is passed as a method group. The helper calls it for each
            // element to build the result list.
            return ServiceAdapterBase.TransformEntityListToDataContractList<RecognizedCertificateCreateDataContract, RecognizedCertificate>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// RecognizedCertificateCreateDataContract to RecognizedCertificate transformation
        /// </summary>
        /// <param name="dc">
        /// RecognizedCertificateCreateDataContract object
        /// </param>
        /// <returns>
        /// RecognizedCertificate entity object
        /// </returns>
        public static RecognizedCertificate Transform(RecognizedCertificateCreateDataContract dc)
        {
            // As in the reverse direction, a null contract produces a null entity.
            RecognizedCertificate ent = null;
            if (dc != null)
            {
                ent = new RecognizedCertificate();
                ent.InternalUID = dc.InternalUID;
                // An entity is marked old only for a positive Id. For example, Id 42 calls
                // MarkOld, while Id 0 or any negative value leaves the state the constructor set.
                // The check reads dc.Id, so the later assignment of ent.Id does not affect this
                // decision.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.Reference = dc.Reference;
                ent.Name = dc.Name;
                // The nested type, the optional strings and the dates follow the same guard as the
                // outgoing conversion. Null values are skipped, not written.
                if(dc.CertificateType != null)
                {
                    var ent1 = Transform(dc.CertificateType);
                    ent.CertificateType = ent1;
                }
                if(dc.OCSPLocation != null)
                {
                    ent.OCSPLocation = dc.OCSPLocation;
                }
                if(dc.PELDAVELAddress != null)
                {
                    ent.PELDAVELAddress = dc.PELDAVELAddress;
                }
                if(dc.ValidFrom != null)
                {
                    ent.ValidFrom = dc.ValidFrom;
                }
                if(dc.ValidTo != null)
                {
                    ent.ValidTo = dc.ValidTo;
                }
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
                if(dc.RequiresPassword != null)
                {
                    ent.RequiresPassword = dc.RequiresPassword;
                }
                if(dc.CertificateValidationRules != null)
                {
                    var ent1 = Transform(dc.CertificateValidationRules);
                    ent.CertificateValidationRules = ent1;
                }
                if(dc.Drivers != null)
                {
                    var ent1 = Transform(dc.Drivers);
                    ent.Drivers = ent1;
                }
                // The issuers collection is converted unconditionally here too, matching the
                // entity-to-contract direction.
                var ent2 = Transform(dc.CertificateIssuers);
                ent.CertificateIssuers = ent2;
                ent.Id = dc.Id;
                // ActivationState goes back through CommonServiceAdapter, using the overload that
                // takes the contract's representation.
                ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
            }
            return ent;
        }

        /// <summary>
        /// Transformation of a list of data contracts to a list of entities
        /// </summary>
        /// <param name="dcs">
        /// List of RecognizedCertificateCreateDataContract objects
        /// </param>
        /// <returns>
        /// EntityList object
        /// </returns>
        public static EntityList<RecognizedCertificate> Transform(CustomListDataContract<RecognizedCertificateCreateDataContract> dcs)
        {
            // Entity list from contract list. Each element is passed to the single-object
            // Transform above, so elements with a positive Id come out marked old.
            return ServiceAdapterBase.TransformDataContractListToEntityList<RecognizedCertificate, RecognizedCertificateCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The request message is converted into the input for the XML submission transaction. A
        /// null message gives null; otherwise a new input is created and then filled.
        /// </summary>
        public static BusinessTransactions.SubmitRecognizedCertificateXMLBusinessTransactionInput Transform(SubmitRecognizedCertificateXMLRequestMessage dc)
        {
            BusinessTransactions.SubmitRecognizedCertificateXMLBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.SubmitRecognizedCertificateXMLBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fill dereferences both arguments with no checks, so it needs a non-null input and a
        /// non-null message. Transform guarantees both before calling it.
        /// </summary>
        public static void Fill(BusinessTransactions.SubmitRecognizedCertificateXMLBusinessTransactionInput btInput, SubmitRecognizedCertificateXMLRequestMessage dc)
        {
            // Both the XML payload and the certificate reference are copied as they are, with no
            // parsing or validation at this layer.
            btInput.RecognizedCertificateXML = dc.RecognizedCertificateXML;
            btInput.RecognizedCertificateRef = dc.RecognizedCertificateRef;
        }

        /// <summary>
        /// Pre-validation input follows the same allocate-then-fill pattern, and a null message
        /// yields null.
        /// </summary>
        public static BusinessTransactions.PreValidateCertificateBusinessTransactionInput Transform(PreValidateCertificateRequestMessage dc)
        {
            BusinessTransactions.PreValidateCertificateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.PreValidateCertificateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(BusinessTransactions.PreValidateCertificateBusinessTransactionInput btInput, PreValidateCertificateRequestMessage dc)
        {
            // Only CertificateData is carried into the pre-validation input.
            btInput.CertificateData = dc.CertificateData;
        }

        /// <summary>
        /// Builds the input for the business-certificate creation transaction and returns null when
        /// the message is null.
        /// </summary>
        public static BusinessTransactions.BusinessCertificateCreateBusinessTransactionInput Transform(BusinessCertificateCreateRequestMessage dc)
        {
            BusinessTransactions.BusinessCertificateCreateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.BusinessCertificateCreateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(BusinessTransactions.BusinessCertificateCreateBusinessTransactionInput btInput, BusinessCertificateCreateRequestMessage dc)
        {
            // CertificateData and DeviceData are always copied. OCSPRequestData is assigned only
            // when present, so a null value leaves the input's initial value untouched.
            btInput.CertificateData = dc.CertificateData;
            btInput.DeviceData = dc.DeviceData;
            if(dc.OCSPRequestData != null)
            {
                btInput.OCSPRequestData = dc.OCSPRequestData;
            }
        }

        /// <summary>
        /// The XML variant mirrors the non-XML creation conversion field for field, including the
        /// conditional OCSP copy.
        /// </summary>
        public static BusinessTransactions.BusinessCertificateCreateXMLBusinessTransactionInput Transform(BusinessCertificateCreateXMLRequestMessage dc)
        {
            BusinessTransactions.BusinessCertificateCreateXMLBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.BusinessCertificateCreateXMLBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(BusinessTransactions.BusinessCertificateCreateXMLBusinessTransactionInput btInput, BusinessCertificateCreateXMLRequestMessage dc)
        {
            // Same three fields as the non-XML Fill. Any change to one of these methods likely
            // needs the same change in the other to keep them aligned.
            btInput.CertificateData = dc.CertificateData;
            btInput.DeviceData = dc.DeviceData;
            if(dc.OCSPRequestData != null)
            {
                btInput.OCSPRequestData = dc.OCSPRequestData;
            }
        }

        /// <summary>
        /// Submission of a structured certificate uses the same allocate-then-fill pattern. A null
        /// message returns null before Fill is ever called.
        /// </summary>
        public static BusinessTransactions.SubmitRecognizedCertificateBusinessTransactionInput Transform(SubmitRecognizedCertificateRequestMessage dc)
        {
            BusinessTransactions.SubmitRecognizedCertificateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.SubmitRecognizedCertificateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        public static void Fill(BusinessTransactions.SubmitRecognizedCertificateBusinessTransactionInput btInput, SubmitRecognizedCertificateRequestMessage dc)
        {
            // The nested certificate is converted through the Transform overload that matches the
            // property's type, without a null check at this level.
            btInput.RecognizedCertificate = Transform(dc.RecognizedCertificate);
        }

        /// <summary>
        /// Activation requests also use the allocate-then-fill pattern: a null message yields a
        /// null input, and otherwise the matching Fill overload populates the new input.
        /// </summary>
        public static BusinessTransactions.RecognizedCertificateActivateBusinessTransactionInput Transform(RecognizedCertificateActivateRequestMessage dc)
        {
            BusinessTransactions.RecognizedCertificateActivateBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new BusinessTransactions.RecognizedCertificateActivateBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }
    }
}
