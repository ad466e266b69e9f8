using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// GetSignatureIdBusinessTransaction
    /// Used to return a signature id
    /// </summary>
    public class GetSignatureIdBusinessTransaction : GetSignatureIdBusinessTransactionGenerated
    {
		/// <summary>
		/// Default constructor for GetSignatureIdBusinessTransaction
		/// </summary>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
        public GetSignatureIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for GetSignatureIdBusinessTransaction
		/// </summary>
		/// <param name="parent">Business transaction to inherit processes and session info from</param>
        public GetSignatureIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

		/// <summary>
		/// Constructor for GetSignatureIdBusinessTransaction
		/// </summary>
		/// <param name="btName">Name of the business transaction.</param>
		/// <param name="applicationInfo">Application information.</param>
		/// <param name="sessionInfo">Session information.</param>
		/// <param name="processInfo">Process information.</param>
		/// <param name="isBillable">True or False to indicate if this transaction is billable.</param>
        public GetSignatureIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

		/// <summary>
		/// Execute the Business Transaction (Business rules and storage)
		/// </summary>
        protected override void ExecuteInternal()
        {
            // The output starts with SignatureId 0 and IsEncrypted false, so when no branch
            // matches, the caller receives 0 rather than a null output.
            this.Output = new GetSignatureIdBusinessTransactionOuput();
			this.Output.SignatureId = 0;
            // The lookups are tried in priority order: DocumentId first, then FileId, then
            // FileHashName. Only the first input that is present is used.
            if (this.Input.DocumentId != null)
            {
                // The nullable DocumentId is turned into a long for the repository lookup, and doc
                // is read without a null check.
                var doc = DocumentGenerated.Repository.GetById(Convert.ToInt64(Input.DocumentId));
                var fileId = doc.FileId;
                // For a document lookup, the encryption flag always comes from the document
                // itself.
                Output.IsEncrypted = doc.IsEncrypted;
                if (Output.IsEncrypted)
                {
                    // For an encrypted document, the FileId input is passed through as the
                    // signature id. FileHashName is ignored, and when FileId is null the result
                    // stays 0.
                    if(this.Input.FileId != null)
                    {
                        this.Output.SignatureId = Convert.ToInt64(Input.FileId);
                    }
                }
                else { 
				// For an unencrypted document, FileHashName takes priority over FileId when both
				// are given.
				if (!string.IsNullOrEmpty(this.Input.FileHashName))
                {
                    foreach (var signature in doc.Signatures)
                    {
                        // This is an ordinal string comparison of the signature's FileId against
                        // the hash name, and the first match wins. If nothing matches, SignatureId
                        // stays 0.
                        if (signature.FileId.CompareTo(this.Input.FileHashName) == 0)
                        {
                            this.Output.SignatureId = signature.Id;
                            break;
                        }
                    }
                }
                else if(this.Input.FileId != null)
                {
                    // The given FileId is returned as the signature id without checking that it
                    // belongs to this document.
                    this.Output.SignatureId = Convert.ToInt64(Input.FileId);
                }
                else if (doc.Signatures.Count > 0)
                {
                    //for now returns the first signature if the file id isn't given
                    this.Output.SignatureId = doc.Signatures[0].Id;
                }
                }
            }
            else if (this.Input.FileId != null)
            {
                
                // With no DocumentId, FileId is treated directly as a signature id, and that
                // signature is loaded to learn its encryption state.
                this.Output.SignatureId = Convert.ToInt64(Input.FileId);
                var mySignature = SignatureGenerated.Repository.GetById(this.Output.SignatureId);
                if (mySignature.DocumentSignatures != null)
                {
                    // A signature may be linked to a document, to a receipt attachment, or to
                    // neither. When neither link is present, IsEncrypted stays false.
                    this.Output.IsEncrypted = mySignature.DocumentSignatures.IsEncrypted;
                }
                if (mySignature.FenlalioReceiptAttachmentSignatures != null)
                {
                    // This check runs after the document one, so when both links are set, the
                    // receipt attachment's flag wins.
                    this.Output.IsEncrypted = mySignature.FenlalioReceiptAttachmentSignatures.IsEncrypted;
                }
                
            }
            else if (!string.IsNullOrEmpty(this.Input.FileHashName) && DocumentGenerated.Repository.GetDocumentByFileHashName(this.Input.FileHashName).Count > 0)
            {
                // The repository is queried a second time here, and only the first matching
                // document is used when several share the hash name.
                var doc = DocumentGenerated.Repository.GetDocumentByFileHashName(this.Input.FileHashName)[0];
                var fileId = doc.FileId;
                // The first signature is used when the document has any; otherwise SignatureId
                // stays 0.
                if (doc.Signatures.Count > 0)
                {
                    this.Output.SignatureId = doc.Signatures[0].Id;
                }
 			    this.Output.IsEncrypted = doc.IsEncrypted;
            }
        }
    }
}
