/*
 * Copies a certificate create data contract into a RecognizedCertificateModel, creating the model
 * when none is given and returning it. Each copied property is written as a Value/OriginalValue
 * pair, so right after the copy the two hold the same value. Nullable contract fields are skipped
 * when null, which keeps whatever the passed-in model already held. The rule, driver and issuer
 * collections are mapped by calling other Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    using System.Web;
    using System.Web.Mvc;

    public static partial class CertificatekbModelsAdapter
    {
        public static RecognizedCertificateModel Transform(RecognizedCertificateModel model, RecognizedCertificateCreateDataContract dc)
        {
            
            // A null contract returns the model argument untouched, so a call with both arguments
            // null returns null.
            if (dc != null)
            {
                // Entities
                if (model == null)
                {
                    // Passing a null model asks for a fresh one, so the same method serves both
                    // creating and refreshing a model.
                    model = new RecognizedCertificateModel();
                }

                // InternalUID is a plain member, not a Value/OriginalValue pair, so it has no
                // original copy to set.
                model.InternalUID = dc.InternalUID;
                                        
                // Id, Reference and Name are copied with no null check, so a null in the contract
                // overwrites any value the model held.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from the contract, so both
                // always hold what was just assigned.
                model.Id.OriginalValue = model.Id.Value;

                                        
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                                        
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                
                // Only non-null values are copied here; for example, a model already holding a
                // certificate type keeps it when the contract carries null.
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

                
                // ValidFrom and ValidTo follow the same rule, so a missing date leaves the model's
                // existing date and its original value as they were.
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

                                        
                // From here through KeyEncipherment every field is copied with no null check, so
                // the contract fully decides these values on each call.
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
                
                // RequiresPassword goes back to the guarded form, so a null keeps the model's
                // current setting.
                if (dc.RequiresPassword != null)
                {
                    model.RequiresPassword.Value = dc.RequiresPassword;
                    model.RequiresPassword.OriginalValue = model.RequiresPassword.Value;
                }
                // PLEASE DON'T EDIT - begin of design time generation
                if (dc.CertificateValidationRules != null)
                {
                    // The nested Transform receives the model's current rules together with the
                    // contract's rules, and its result replaces the Value.
                    model.CertificateValidationRules.Value = Transform(model.CertificateValidationRules.Value, dc.CertificateValidationRules);
                    model.CertificateValidationRules.OriginalValue = model.CertificateValidationRules.Value;
                }
                if (dc.Drivers != null)
                {
                    // Drivers are mapped the same way and are left alone when the contract has
                    // none.
                    model.Drivers.Value = Transform(model.Drivers.Value, dc.Drivers);
                    model.Drivers.OriginalValue = model.Drivers.Value;
                }
                // CertificateIssuers has no null guard, so the overload's result, whatever it is
                // for a null argument, replaces the issuers on every call.
                model.CertificateIssuers.Value = Transform(model.CertificateIssuers.Value, dc.CertificateIssuers);
                model.CertificateIssuers.OriginalValue = model.CertificateIssuers.Value;
                // PLEASE DON'T EDIT - end of design time generation

                                                                

                model.ActivationState.Value = dc.ActivationState;
                // ActivationState is copied last, and like the flags it has no null check.
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                

            }

            // Returns the model that was filled in, which is either the caller's instance or the
            // one created above.
            return model;
        }
    }
}
