/*
 * Fetches a document's metadata and its bytes from the AlneDex archive, choosing the lookup by
 * which input is set: a file hash name, a document id, or a signature id carried in FileId.
 * ExecuteInternal reads Document and Signature records through their repositories and copies
 * names, type and hashes into the output. It then asks ClientArchive for the file's URI parameters
 * and data. Every archive request carries the same two owner pairs, the responsible user and the
 * login company, built once at the start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Arch = AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{

	public partial class GetSignatureDocumentBusinessTransaction : GetSignatureDocumentBusinessTransactionGenerated
    {
        /// <summary>
        /// Like the other constructors, this one calls SetEventInfo again after the base
        /// constructor has done so.
        /// </summary>
        public GetSignatureDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
			base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
		}

		public GetSignatureDocumentBusinessTransaction(BusinessTransaction parent) :
			base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetSignatureDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
			base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Add event info.
            SetEventInfo();
		}


		#region BusinessTransaction Execute Method
        		
        /// <summary>
        /// This method is called to execute the Business Transaction.
        /// </summary>
        protected override void ExecuteInternal()
        {
            AlneDex.Archive.Client.ClientArchive client = new AlneDex.Archive.Client.ClientArchive();
            Output = new GetSignatureDocumentBusinessTransactionOuput();
            var categories = new List<string>();
            var types = new List<string>();
            // categories and types are parallel lists. Index 0 pairs the responsible user with
            // "User" and index 1 pairs the login company with "Company", so an entry added to one
            // list needs its partner at the same index in the other.
            categories.Add(CurrentContext.ResponsibleUser); types.Add("User");
            categories.Add(CurrentContext.LoginCompanyCode); types.Add("Company");

            // Precedence is FileHashName, then DocumentId, then FileId. When none is set, the
            // output stays as freshly created, with every field null or default.
            if (!string.IsNullOrEmpty(Input.FileHashName)) //SEARCH FROM FileHashName
            {
                // get document from Tender Documents; a hash name that matches none leaves the output empty
                var documents = DocumentGenerated.Repository.GetDocumentByFileHashName(Input.FileHashName);
                if (documents.Count == 0)
                {
                    return;
                }
                // Only the first match is used when several documents share the hash name.
                var doc = documents[0];
                // FileId picks which fields are filled. Null gives file name, content type and
                // master hash. 0 gives the master hash and its SHA-1 but leaves FileName null, and
                // that null is then passed to RetrieveFileURIParameters. Any other value, such as
                // 5, fills neither set, leaving only description and name.
                if (Input.FileId == null)
                {
                    this.Output.FileName = doc.File.Name;
                    this.Output.ContentType = doc.Type;
                    this.Output.MasterFileHash = doc.File.Hash;
                }
                else if (Input.FileId == 0 && Input.FileId != null)
                {
                    this.Output.MasterFileHash = doc.File.Hash;
                    this.Output.MasterFileHashSha1 = doc.File.HashSha1;
                }

                this.Output.DocumentDescription = doc.Description;
                this.Output.DocumentName = doc.Name;

                this.Output.FileURIParameters = client.RetrieveFileURIParameters(Input.FileHashName, this.Output.FileName, categories.ToArray(), types.ToArray());
                this.Output.FileData = client.RetrieveFileData(Input.FileHashName, categories.ToArray(), types.ToArray());

            }
            else if (Input.DocumentId != null) //SEARCH FROM DOCUMENT ID
            {
                // Here the archive is addressed by the document's FileId rather than by a hash
                // name.
                Document doc = DocumentGenerated.Repository.GetById(Convert.ToInt64(this.Input.DocumentId));
                var fileId = doc.FileId;
                this.Output.FileName = doc.File.Name;
                this.Output.ContentType = doc.Type;
                this.Output.MasterFileHash = doc.File.Hash;
                this.Output.DocumentDescription = doc.Description;
                this.Output.DocumentName = doc.Name;

                this.Output.FileURIParameters = client.RetrieveFileURIParameters(fileId, this.Output.FileName, categories.ToArray(), types.ToArray());
                this.Output.FileData = client.RetrieveFileData(fileId, categories.ToArray(), types.ToArray());
            }
            else if (Input.FileId != null) //SEARCH FROM SIGNATURE
            {
                // In this branch FileId holds a signature id. Metadata and hashes come from the
                // document the signature belongs to, while the URI parameters and bytes are those
                // of the signature's own stored file, looked up by its hash and name.
                var signature = SignatureGenerated.Repository.GetById(Convert.ToInt64(this.Input.FileId));
                var document = DocumentGenerated.Repository.GetById(Convert.ToInt64(signature.DocumentSignaturesId));

                var masterFileHash = document.File.Hash;
                var masterFileHashSha1 = document.File.HashSha1;

                this.Output.FileName = document.File.Name;
                this.Output.ContentType = document.Type;
                this.Output.DocumentDescription = document.Description;
                this.Output.DocumentName = document.Name;
                this.Output.MasterFileHash = masterFileHash;
                this.Output.MasterFileHashSha1 = masterFileHashSha1;
                // The two by-name archive calls take hash and name in opposite order.
                this.Output.FileURIParameters = client.RetrieveFileByNameURIParameters(signature.Hash, signature.Name, categories.ToArray(), types.ToArray());
                this.Output.FileData = client.RetrieveFileDataByName(signature.Name, signature.Hash, categories.ToArray(), types.ToArray());
            }
        }
		#endregion
        
		/// <summary>
		/// Loads a document by id and returns its File record.
		/// </summary>
		private File GetMasterFile(long DocumentId)
		{
			var document = DocumentGenerated.Repository.GetById(DocumentId);
			return document.File;
		}
	}
}
