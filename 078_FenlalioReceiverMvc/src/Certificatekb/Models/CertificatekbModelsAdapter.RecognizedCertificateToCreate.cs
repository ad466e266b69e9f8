/*
 * Converts recognized-certificate view models into create data contracts for the service layer,
 * either one model or a tree node holding several models. The single-model overload builds a new
 * contract. It copies each model property that is set, unwrapping its wrapper, and passes the
 * three child collections to TransformToCUDList. The tree overload iterates the node's ChildNodes
 * and calls the single-model overload on each child's Value. Properties left unset on the model
 * keep whatever default the new contract gives them.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        #region Transforms

        public static RecognizedCertificateCreateDataContract TransformToCreate(RecognizedCertificateModel model)
        {
            // Starting from null means a null model yields a null contract instead of an empty
            // one.
            RecognizedCertificateCreateDataContract result = null;
            
            
            if (model != null)
            {
                result = new RecognizedCertificateCreateDataContract();
               
                // InternalUID is copied without any HasValue test, so it passes through as it
                // stands, unlike the wrapped properties below.
                if (model != null)
                    result.InternalUID = model.InternalUID;
                 

                
                // Each wrapped property is copied only when the wrapper object exists and reports
                // HasValue. An unset field therefore leaves the contract's default in place rather
                // than writing an empty value over it.
                if (model.Reference != null && model.Reference.HasValue)
                    result.Reference = model.Reference.Value;
                
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
				
                // CertificateType, and the flag properties below it, read Value twice because the
                // wrapper's Value is itself wrapped. HasValue is checked only on the outer
                // wrapper.
                if (model.CertificateType != null && model.CertificateType.HasValue)
                    result.CertificateType = model.CertificateType.Value.Value;
                
                if (model.OCSPLocation != null && model.OCSPLocation.HasValue)
                    result.OCSPLocation = model.OCSPLocation.Value;
                
                if (model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue)
                    result.PELDAVELAddress = model.PELDAVELAddress.Value;
                
                if (model.ValidFrom != null && model.ValidFrom.HasValue)
                    result.ValidFrom = model.ValidFrom.Value;
				
                if (model.ValidTo != null && model.ValidTo.HasValue)
                    result.ValidTo = model.ValidTo.Value;
                
                if (model.RegisterUser != null && model.RegisterUser.HasValue)
                    result.RegisterUser = model.RegisterUser.Value.Value;
                
                if (model.RegisterCompany != null && model.RegisterCompany.HasValue)
                    result.RegisterCompany = model.RegisterCompany.Value.Value;
                
                if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                    result.AuthenticateUser = model.AuthenticateUser.Value.Value;
                
                if (model.SignDocuments != null && model.SignDocuments.HasValue)
                    result.SignDocuments = model.SignDocuments.Value.Value;
                
                if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                    result.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                
                if (model.DataEncryption != null && model.DataEncryption.HasValue)
                    result.DataEncryption = model.DataEncryption.Value.Value;
                
                if (model.SecureEmail != null && model.SecureEmail.HasValue)
                    result.SecureEmail = model.SecureEmail.Value.Value;
                
                if (model.ClientAuthentication != null && model.ClientAuthentication.HasValue)
                    result.ClientAuthentication = model.ClientAuthentication.Value.Value;
                
                if (model.ServerAuthentication != null && model.ServerAuthentication.HasValue)
                    result.ServerAuthentication = model.ServerAuthentication.Value.Value;
                
                if (model.CodeSigning != null && model.CodeSigning.HasValue)
                    result.CodeSigning = model.CodeSigning.Value.Value;
                
                if (model.CertificateSigning != null && model.CertificateSigning.HasValue)
                    result.CertificateSigning = model.CertificateSigning.Value.Value;
                
                if (model.OffLinePELDAVELSigning != null && model.OffLinePELDAVELSigning.HasValue)
                    result.OffLinePELDAVELSigning = model.OffLinePELDAVELSigning.Value.Value;
                
                if (model.PELDAVELSigning != null && model.PELDAVELSigning.HasValue)
                    result.PELDAVELSigning = model.PELDAVELSigning.Value.Value;
                
                if (model.DigitalSignature != null && model.DigitalSignature.HasValue)
                    result.DigitalSignature = model.DigitalSignature.Value.Value;
                
                if (model.KeyAgreement != null && model.KeyAgreement.HasValue)
                    result.KeyAgreement = model.KeyAgreement.Value.Value;
                
                if (model.NonRepudiation != null && model.NonRepudiation.HasValue)
                    result.NonRepudiation = model.NonRepudiation.Value.Value;
                
                if (model.DocumentSigning != null && model.DocumentSigning.HasValue)
                    result.DocumentSigning = model.DocumentSigning.Value.Value;
                
                if (model.KeyEncipherment != null && model.KeyEncipherment.HasValue)
                    result.KeyEncipherment = model.KeyEncipherment.Value.Value;
                
                // RequiresPassword is unwrapped once, like Reference, Name and the validity dates,
                // so it is wrapped one layer less deeply than the usage flags above.
                if (model.RequiresPassword != null && model.RequiresPassword.HasValue)
                    result.RequiresPassword = model.RequiresPassword.Value;
				

                
                // The child collections have no HasValue wrapper, so a plain null check decides
                // whether TransformToCUDList runs. A null collection leaves the contract's list at
                // its default.
                if (model.CertificateValidationRules != null)
                    result.CertificateValidationRules = TransformToCUDList(model.CertificateValidationRules);

                
                if (model.Drivers != null)
                    result.Drivers = TransformToCUDList(model.Drivers);

                
                if (model.CertificateIssuers != null)
                    result.CertificateIssuers = TransformToCUDList(model.CertificateIssuers);
                
                // Id and ActivationState use the same two-layer unwrap as the flag properties.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Returns null, never an empty list, when the node is null or HasChildNodes is false.
        /// Callers must therefore treat null as nothing to create.
        /// </summary>
        public static CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateCreateDataContract> TransformToCreate(NodeBase<RecognizedCertificateModelValueNode> models)
        {
            CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateCreateDataContract> result = null;


            if (models != null && models.HasChildNodes)
            {
                // Items is assigned explicitly because the calls to Add below need an existing
                // list.
                result = new CommonLibrary.SOA.CustomListDataContract<RecognizedCertificateCreateDataContract>();
                result.Items = new CommonLibrary.Collections.CustomList<RecognizedCertificateCreateDataContract>();
                foreach (RecognizedCertificateModelValueNode model in models.ChildNodes)
                {
                    // Contracts are added in ChildNodes order, so a node with three children gives
                    // three entries in that order. A child whose Value is null adds a null entry,
                    // since the single-model overload returns null for it.
                    result.Items.Add(TransformToCreate(model.Value));
                }
            }
            return result;
        }

        #endregion
    }
}
