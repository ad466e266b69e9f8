/*
 * Copies a recognized-certificate update data contract into an MVC model and returns the model,
 * creating one only when there is data to copy. Each copied field gets its OriginalValue set equal
 * to its new Value, so right after the copy every touched field reads as unchanged. Most fields
 * are copied unconditionally, while a few are copied only when the contract holds a non-null
 * value, keeping the model's existing value otherwise. Nested members are converted by other
 * Transform overloads of this partial class, with the model's current nested value passed in.
 */
namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Mvc.Certificatekb.Controllers;
    using Fenlalio.Receiver.Services.Contracts.Certificatekb;

    public static partial class CertificatekbModelsAdapter
	{
        public static RecognizedCertificateModel Transform(RecognizedCertificateModel model, RecognizedCertificateUpdateDataContract dc)
        {
            // When dc is null nothing is copied and the incoming model, possibly null, is returned
            // as is.
            if (dc != null)
            {
                // A new model is allocated only inside the dc check, so a null contract never
                // yields an empty model.
                if (model == null)
                {
                    model = new RecognizedCertificateModel();
                }

                // InternalUID is a plain property here, not a Value/OriginalValue pair, so it has
                // no original copy to keep in step.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
				// Assigning OriginalValue from the freshly set Value makes both match, so any
				// later difference comes from edits made after this copy.
				model.Id.OriginalValue = model.Id.Value;

                model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;

                model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				// Null-guarded fields: a null in the contract leaves the model's current Value and
				// OriginalValue untouched, unlike Id, Reference or Name, which take whatever the
				// contract holds.
				if (dc.CertificateType != null)
				{
					model.CertificateType.Value = dc.CertificateType;
					model.CertificateType.OriginalValue = model.CertificateType.Value;
				}

				if (dc.OCSPLocation != null)
				{
					model.OCSPLocation.Value = dc.OCSPLocation;
					model.OCSPLocation.OriginalValue = model.OCSPLocation.Value;
				}

				if (dc.PELDAVELAddress != null)
				{
					model.PELDAVELAddress.Value = dc.PELDAVELAddress;
					model.PELDAVELAddress.OriginalValue = model.PELDAVELAddress.Value;
				}

				if (dc.ValidFrom != null)
				{
					model.ValidFrom.Value = dc.ValidFrom;
					model.ValidFrom.OriginalValue = model.ValidFrom.Value;
				}

				if (dc.ValidTo != null)
				{
					model.ValidTo.Value = dc.ValidTo;
					model.ValidTo.OriginalValue = model.ValidTo.Value;
				}


                // These fields have no null guard, so whatever the contract holds replaces the
                // model's value.
                model.RegisterUser.Value = dc.RegisterUser;
				model.RegisterUser.OriginalValue = model.RegisterUser.Value;

                model.RegisterCompany.Value = dc.RegisterCompany;
				model.RegisterCompany.OriginalValue = model.RegisterCompany.Value;

                model.AuthenticateUser.Value = dc.AuthenticateUser;
				model.AuthenticateUser.OriginalValue = model.AuthenticateUser.Value;

                model.SignDocuments.Value = dc.SignDocuments;
				model.SignDocuments.OriginalValue = model.SignDocuments.Value;

                model.SignDocumentsWithRepresentation.Value = dc.SignDocumentsWithRepresentation;
				model.SignDocumentsWithRepresentation.OriginalValue = model.SignDocumentsWithRepresentation.Value;

                model.DataEncryption.Value = dc.DataEncryption;
				model.DataEncryption.OriginalValue = model.DataEncryption.Value;

                model.SecureEmail.Value = dc.SecureEmail;
				model.SecureEmail.OriginalValue = model.SecureEmail.Value;

                model.ClientAuthentication.Value = dc.ClientAuthentication;
				model.ClientAuthentication.OriginalValue = model.ClientAuthentication.Value;

                model.ServerAuthentication.Value = dc.ServerAuthentication;
				model.ServerAuthentication.OriginalValue = model.ServerAuthentication.Value;

                model.CodeSigning.Value = dc.CodeSigning;
				model.CodeSigning.OriginalValue = model.CodeSigning.Value;

                model.CertificateSigning.Value = dc.CertificateSigning;
				model.CertificateSigning.OriginalValue = model.CertificateSigning.Value;

                model.OffLinePELDAVELSigning.Value = dc.OffLinePELDAVELSigning;
				model.OffLinePELDAVELSigning.OriginalValue = model.OffLinePELDAVELSigning.Value;

                model.PELDAVELSigning.Value = dc.PELDAVELSigning;
				model.PELDAVELSigning.OriginalValue = model.PELDAVELSigning.Value;

                model.DigitalSignature.Value = dc.DigitalSignature;
				model.DigitalSignature.OriginalValue = model.DigitalSignature.Value;

                model.KeyAgreement.Value = dc.KeyAgreement;
				model.KeyAgreement.OriginalValue = model.KeyAgreement.Value;

                model.NonRepudiation.Value = dc.NonRepudiation;
				model.NonRepudiation.OriginalValue = model.NonRepudiation.Value;

                model.DocumentSigning.Value = dc.DocumentSigning;
				model.DocumentSigning.OriginalValue = model.DocumentSigning.Value;

                model.KeyEncipherment.Value = dc.KeyEncipherment;
				model.KeyEncipherment.OriginalValue = model.KeyEncipherment.Value;

				// RequiresPassword follows the null-guarded pattern, so an unset contract value
				// keeps the model's previous setting.
				if (dc.RequiresPassword != null)
				{
					model.RequiresPassword.Value = dc.RequiresPassword;
					model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
				}



                if (dc.CertificateValidationRules != null)
                {
                    // The existing nested value goes into the overload, and its result is stored
                    // back, so the overload can fill that value or supply a new one.
                    model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
                    model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
                }


                if (dc.Drivers != null)
                {
                    model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
                    model.Drivers.OriginalValue = model.Drivers.Value;
                }




                // Unlike the two nested members above, CertificateIssuers goes to its overload
                // even when the contract member is null, so that overload's handling of null
                // decides what is stored.
                model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
                model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;






                model.ActivationState.Value = dc.ActivationState;
				model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;


            }

            // With a non-null model this is the same instance that was passed in. With a null
            // model and a non-null contract, this return is the only way the caller gets the new
            // model.
            return model;
        }
	}
}
