/*
 * Converts a certificate edit model into the update data contract sent to the receiver services,
 * copying only the fields the model marks as present. The single-model overload walks every
 * property and unwraps each optional wrapper into the matching contract field. Child collections
 * are handed to TransformToCUDList, defined elsewhere in this partial class. The tree overload
 * feeds each child node's value through the single-model overload to build a list of update
 * contracts.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Builds a partial update: a contract field is assigned only when the model says it has a
        /// value, so fields the user never set keep the contract's own defaults instead of being
        /// overwritten with blanks.
        /// </summary>
        public static RecognizedCertificateUpdateDataContract TransformToUpdate(RecognizedCertificateModel model)
        {
            // Stays null when the model is null, so callers get null back rather than an empty
            // contract.
            RecognizedCertificateUpdateDataContract updateData = null;

            if (model != null)
            {
                updateData = new RecognizedCertificateUpdateDataContract();

                if (model != null)
                {
                    // InternalUID is copied whatever its value, with no HasValue test, unlike
                    // every other scalar field below.
                    updateData.InternalUID = model.InternalUID;
                }



                // Each optional field is copied only if its wrapper exists and reports HasValue.
                // For example, a model whose Name wrapper is null, or present with HasValue false,
                // leaves updateData.Name untouched, while a Reference wrapper with HasValue true
                // has its Value copied across.
                if (model.Reference != null && model.Reference.HasValue)
                {
                    updateData.Reference = model.Reference.Value;
                }



                if (model.Name != null && model.Name.HasValue)
                {
                    updateData.Name = model.Name.Value;
                }



                if (model.CertificateType != null && model.CertificateType.HasValue)
                {
                    // Here and in the similar lines below, the wrapper's Value is unwrapped one
                    // level further with a second .Value before assignment. Reference, Name,
                    // OCSPLocation, PELDAVELAddress, ValidFrom, ValidTo and RequiresPassword are
                    // unwrapped only once.
                    updateData.CertificateType = model.CertificateType.Value.Value;
                }



                if (model.OCSPLocation != null && model.OCSPLocation.HasValue)
                {
                    updateData.OCSPLocation = model.OCSPLocation.Value;
                }



                if (model.PELDAVELAddress != null && model.PELDAVELAddress.HasValue)
                {
                    updateData.PELDAVELAddress = model.PELDAVELAddress.Value;
                }



                if (model.ValidFrom != null && model.ValidFrom.HasValue)
                {
                    updateData.ValidFrom = model.ValidFrom.Value;
                }



                if (model.ValidTo != null && model.ValidTo.HasValue)
                {
                    updateData.ValidTo = model.ValidTo.Value;
                }



                if (model.RegisterUser != null && model.RegisterUser.HasValue)
                {
                    updateData.RegisterUser = model.RegisterUser.Value.Value;
                }



                if (model.RegisterCompany != null && model.RegisterCompany.HasValue)
                {
                    updateData.RegisterCompany = model.RegisterCompany.Value.Value;
                }



                if (model.AuthenticateUser != null && model.AuthenticateUser.HasValue)
                {
                    updateData.AuthenticateUser = model.AuthenticateUser.Value.Value;
                }



                if (model.SignDocuments != null && model.SignDocuments.HasValue)
                {
                    updateData.SignDocuments = model.SignDocuments.Value.Value;
                }



                if (model.SignDocumentsWithRepresentation != null && model.SignDocumentsWithRepresentation.HasValue)
                {
                    updateData.SignDocumentsWithRepresentation = model.SignDocumentsWithRepresentation.Value.Value;
                }



                if (model.DataEncryption != null && model.DataEncryption.HasValue)
                {
                    updateData.DataEncryption = model.DataEncryption.Value.Value;
                }



                if (model.SecureEmail != null && model.SecureEmail.HasValue)
                {
                    updateData.SecureEmail = model.SecureEmail.Value.Value;
                }



                if (model.ClientAuthentication != null && model.ClientAuthentication.HasValue)
                {
                    updateData.ClientAuthentication = model.ClientAuthentication.Value.Value;
                }



                if (model.ServerAuthentication != null && model.ServerAuthentication.HasValue)
                {
                    updateData.ServerAuthentication = model.ServerAuthentication.Value.Value;
                }



                if (model.CodeSigning != null && model.CodeSigning.HasValue)
                {
                    updateData.CodeSigning = model.CodeSigning.Value.Value;
                }



                if (model.CertificateSigning != null && model.CertificateSigning.HasValue)
                {
                    updateData.CertificateSigning = model.CertificateSigning.Value.Value;
                }



                if (model.OffLinePELDAVELSigning != null && model.OffLinePELDAVELSigning.HasValue)
                {
                    updateData.OffLinePELDAVELSigning = model.OffLinePELDAVELSigning.Value.Value;
                }



                if (model.PELDAVELSigning != null && model.PELDAVELSigning.HasValue)
                {
                    updateData.PELDAVELSigning = model.PELDAVELSigning.Value.Value;
                }



                if (model.DigitalSignature != null && model.DigitalSignature.HasValue)
                {
                    updateData.DigitalSignature = model.DigitalSignature.Value.Value;
                }



                if (model.KeyAgreement != null && model.KeyAgreement.HasValue)
                {
                    updateData.KeyAgreement = model.KeyAgreement.Value.Value;
                }



                if (model.NonRepudiation != null && model.NonRepudiation.HasValue)
                {
                    updateData.NonRepudiation = model.NonRepudiation.Value.Value;
                }



                if (model.DocumentSigning != null && model.DocumentSigning.HasValue)
                {
                    updateData.DocumentSigning = model.DocumentSigning.Value.Value;
                }



                if (model.KeyEncipherment != null && model.KeyEncipherment.HasValue)
                {
                    updateData.KeyEncipherment = model.KeyEncipherment.Value.Value;
                }



                if (model.RequiresPassword != null && model.RequiresPassword.HasValue)
                {
                    updateData.RequiresPassword = model.RequiresPassword.Value;
                }



                // Collection properties have no HasValue test. A null collection leaves the
                // contract field unset, and any non-null collection, even an empty one, is
                // converted by TransformToCUDList.
                if (model.CertificateValidationRules != null)
                {
                    updateData.CertificateValidationRules = TransformToCUDList(model.CertificateValidationRules);
                }



                if (model.Drivers != null)
                {
                    updateData.Drivers = TransformToCUDList(model.Drivers);
                }



                if (model.CertificateIssuers != null)
                {
                    updateData.CertificateIssuers = TransformToCUDList(model.CertificateIssuers);
                }



                // Id, ActivationState and VersionNumber are copied after the other fields and
                // follow the same two-level unwrap rule.
                if (model.Id != null && model.Id.HasValue)
                {
                    updateData.Id = model.Id.Value.Value;
                }



                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    updateData.ActivationState = model.ActivationState.Value.Value;
                }



                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    updateData.VersionNumber = model.VersionNumber.Value.Value;
                }


            }

            // Returns null for a null model, otherwise a contract holding only the fields that
            // were present.
            return updateData;
        }
                        

        /// <summary>
        /// Maps the child nodes of a model tree to a list of update contracts. The root node's own
        /// value is not converted, only its children.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateUpdateDataContract> TransformToUpdate(NodeBase<RecognizedCertificateModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateUpdateDataContract> updateData = null;

            // A null tree and a tree with no child nodes both give null, not an empty list.
            // Callers must handle null here as well as in the single-model overload.
            if (models != null && models.HasChildNodes)
            {
                updateData = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
                // The Items collection is created here because the list contract is built empty.
                // Adding without it would have no collection to add to.
                updateData.Items = new CustomList<RecognizedCertificateUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // One entry is added per child, in ChildNodes enumeration order. A child whose
                    // Value is null adds a null entry, because the single-model overload returns
                    // null for a null model.
                    updateData.Items.Add(TransformToUpdate(item.Value));
                }
            }
            // For a tree with three children, this is a list of three entries in child order.
            return updateData;
        }
    }
}
