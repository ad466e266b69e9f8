/*
 * Copies a certificate data contract from the service layer into the MVC model, either filling a
 * model the caller supplies or creating a new one. For each copied property, Value and
 * OriginalValue are set to the same data, so both start equal after loading. Some properties are
 * copied only when the contract value is non-null. Nested parts are handed to other Transform
 * overloads of this partial adapter class, and audit data is filled last through a shared helper.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
	/// <summary>
	/// An adapter between the DataContract model layer and the MVC model layer.
	/// </summary>
    public static partial class CertificatekbModelsAdapter
    {
		/// <summary> Transforms a DataContract object to a MVC model object. </summary>
		/// <param name="model">The model to transform to.</param>
		/// <param name="dc">The Data Contract instance from which the properties will be copied</param>
		/// <returns>The transformed object.</returns>
        public static RecognizedCertificateModel Transform(RecognizedCertificateModel model, RecognizedCertificateDataContract dc)
        {
            // A null contract copies nothing: the model argument is returned as passed, which may
            // itself be null.
            if (dc != null)
            {
                // When a model is supplied it is filled in place and that same instance is
                // returned, so the caller's object is changed.
                if (model == null) 
				{ 
					model = new RecognizedCertificateModel(); 
				}

                // InternalUID is assigned directly, without the Value/OriginalValue pair the other
                // properties use.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from model.Id.Value rather than from dc.Id, so both
                // hold exactly what the model stored.
                model.Id.OriginalValue = model.Id.Value;
				model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
				model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
				// Guarded properties are skipped when the contract holds null, so a reused model
				// keeps its earlier value; for example, a model already showing CertificateType
				// "A" still shows "A" after loading a contract whose CertificateType is null.
				if( dc.CertificateType != null )
				{				model.CertificateType.Value = dc.CertificateType;
				model.CertificateType.OriginalValue = model.CertificateType.Value;
				}
				if( dc.OCSPLocation != null )
				{				model.OCSPLocation.Value = dc.OCSPLocation;
				model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
				}
				if( dc.PELDAVELAddress != null )
				{				model.PELDAVELAddress.Value = dc.PELDAVELAddress;
				model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
				}
				if( dc.ValidFrom != null )
				{				model.ValidFrom.Value = dc.ValidFrom;
				model.ValidFrom.OriginalValue = model.ValidFrom.Value;
				}
				if( dc.ValidTo != null )
				{				model.ValidTo.Value = dc.ValidTo;
				model.ValidTo.OriginalValue = model.ValidTo.Value;
				}
				// These usage flags are copied without a null guard, each cast to bool before
				// being stored.
				model.RegisterUser.Value = (bool)dc.RegisterUser;
                model.RegisterUser.OriginalValue = model.RegisterUser.Value;
				model.RegisterCompany.Value = (bool)dc.RegisterCompany;
                model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;
				model.AuthenticateUser.Value = (bool)dc.AuthenticateUser;
                model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;
				model.SignDocuments.Value = (bool)dc.SignDocuments;
                model.SignDocuments.OriginalValue = model.SignDocuments.Value;
				model.SignDocumentsWithRepresentation.Value = (bool)dc.SignDocumentsWithRepresentation;
                model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;
				model.DataEncryption.Value = (bool)dc.DataEncryption;
                model.DataEncryption.OriginalValue = model.DataEncryption.Value;
				model.SecureEmail.Value = (bool)dc.SecureEmail;
                model.SecureEmail.OriginalValue = model.SecureEmail.Value;
				model.ClientAuthentication.Value = (bool)dc.ClientAuthentication;
                model.ClientAuthentication.OriginalValue = model.ClientAuthentication.Value;
				model.ServerAuthentication.Value = (bool)dc.ServerAuthentication;
                model.ServerAuthentication.OriginalValue = model.ServerAuthentication.Value;
				model.CodeSigning.Value = (bool)dc.CodeSigning;
                model.CodeSigning.OriginalValue = model.CodeSigning.Value;
				model.CertificateSigning.Value = (bool)dc.CertificateSigning;
                model.CertificateSigning.OriginalValue = model.CertificateSigning.Value;
				model.OffLinePELDAVELSigning.Value = (bool)dc.OffLinePELDAVELSigning;
                model.OffLinePELDAVELSigning.OriginalValue = model.OffLinePELDAVELSigning.Value;
				model.PELDAVELSigning.Value = (bool)dc.PELDAVELSigning;
                model.PELDAVELSigning.OriginalValue = model.PELDAVELSigning.Value;
				model.DigitalSignature.Value = (bool)dc.DigitalSignature;
                model.DigitalSignature.OriginalValue = model.DigitalSignature.Value;
				model.KeyAgreement.Value = (bool)dc.KeyAgreement;
                model.KeyAgreement.OriginalValue = model.KeyAgreement.Value;
				model.NonRepudiation.Value = (bool)dc.NonRepudiation;
                model.NonRepudiation.OriginalValue = model.NonRepudiation.Value;
				model.DocumentSigning.Value = (bool)dc.DocumentSigning;
                model.DocumentSigning.OriginalValue = model.DocumentSigning.Value;
				model.KeyEncipherment.Value = (bool)dc.KeyEncipherment;
                model.KeyEncipherment.OriginalValue = model.KeyEncipherment.Value;
                // RequiresPassword alone among the flags is null-checked, so a null here leaves
                // the model's current flag unchanged.
                if (dc.RequiresPassword != null)
                {
				    model.RequiresPassword.Value = (bool)dc.RequiresPassword;
                    model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
                }
                
				if (dc.CertificateValidationRules != null)
				{
                // The model's current nested value is passed in so the overload can fill it in
                // place or create a new one, and its result becomes the baseline as well.
                model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
                model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
				}
				if (dc.Drivers != null)
				{
                model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
                model.Drivers.OriginalValue = model.Drivers.Value;
				}
				// CertificateIssuers is passed to its overload with no guard here, so a null
				// contract value reaches that overload.
				model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
                model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;
				// The contract's activation state is cast to BaseStateDataContract before being
				// stored in the model.
				model.ActivationState.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
				
				// Audit data is copied last, once every other property has been set, by a helper
				// that receives both the model and the contract.
				ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

    }
}
