/*
 * Builds a summary of one stored signature: who signed, when, which issuer's certificate was used,
 * whether that certificate's validity should be shown, the signature's file id and whether the
 * caller may open the signed document. ExecuteInternal reads the signature through
 * SignatureGenerated.Repository and takes names from the business certificate with
 * CertificateHelper. It leaves the document access decision to
 * InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument. The constructors only pass
 * context to the base class and call SetEventInfo.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{

	public partial class GetSignatureDetailBusinessTransaction : GetSignatureDetailBusinessTransactionGenerated
    {
        /// <summary>
        /// The base constructor has already called SetEventInfo, so it runs twice for each instance
        /// built here, and likewise for the other two constructors.
        /// </summary>
        public GetSignatureDetailBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
			base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
		}

		/// <summary>
		/// Runs as a child of another transaction by reusing its application, session and process
		/// info, under the base's default name and as non-billable.
		/// </summary>
		public GetSignatureDetailBusinessTransaction(BusinessTransaction parent) :
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetSignatureDetailBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Add event info.
            SetEventInfo();
		}
		
        /// <summary>
        /// This method is called to execute the Business Transaction with the name "Get Signature Detail".
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced on every run. Access starts false, so an unknown SignatureId
            // returns an output with null names, a default SignedOn and no access.
            Output = new GetSignatureDetailBusinessTransactionOuput();
            Output.UserHasAccessToRelatedDocument = false;
            var signature = SignatureGenerated.Repository.GetById( Convert.ToInt64( this.Input.SignatureId ) );
            if (signature != null)
            {
                Output.SignedBy = signature.BusinessCertificate != null ? CertificateHelper.GetSubjectDN( signature.BusinessCertificate.Subject, CertificateHelper.DomainNames.CN ) : string.Empty;
                // A signature without its own SignedOn time falls back to the audit creation date
                // of the record.
                Output.SignedOn = signature.SignedOn.HasValue ? signature.SignedOn.Value : signature.AuditFields.CreateDate;

                if (signature.BusinessCertificate != null)
                {
                    // The issuer's CN is tried first; when that gives null or empty, the issuer's
                    // OU is used instead.
                    Output.SignedUsing = CertificateHelper.GetIssuerDN(new X509Certificate2(signature.BusinessCertificate.BinaryData), CertificateHelper.DomainNames.CN);
                    if( string.IsNullOrEmpty( Output.SignedUsing ) )
                    {
                        Output.SignedUsing = CertificateHelper.GetIssuerDN( new X509Certificate2( signature.BusinessCertificate.BinaryData ), CertificateHelper.DomainNames.OU );
                    }
                    // Validity is reported as null only when all three hold: the signature has no
                    // OCSP address, the certificate has no PELDAVEL address, and OtherValidation
                    // is true. If OtherValidation is null or false, the certificate's Validity is
                    // reported.
                    if (string.IsNullOrEmpty(signature.OCSPAddress) &&
                        string.IsNullOrEmpty(signature.BusinessCertificate.PELDAVELAddress) &&
                        signature.OtherValidation != null && signature.OtherValidation.Value)
                        Output.CertificateValidity = null;
                    else
                        Output.CertificateValidity = signature.BusinessCertificate.Validity;
                }
                else
                {
                    Output.SignedUsing = string.Empty;
                    Output.CertificateValidity = null;
                }

                Output.FileId = signature.FileId;

                // A signature tied to a document needs an access check. The document counts as
                // public when its KeyLocation equals "Public" in any letter case, and a missing
                // InCommunity is read as false.
                if (signature.DocumentSignaturesId != null)
                {
                    Document relatedDocument = signature.DocumentSignatures;
                    
                    Output.UserHasAccessToRelatedDocument = InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument(relatedDocument, 
                        relatedDocument.KeyLocation.Equals("Public", StringComparison.InvariantCultureIgnoreCase), 
                        Input.InCommunity.HasValue ? Input.InCommunity.Value : false, 
                        this).Value;
                    
                } else
                {
                    // A signature with no related document grants access.
                    Output.UserHasAccessToRelatedDocument = true;
                }
                
            }
        }
	}
}
