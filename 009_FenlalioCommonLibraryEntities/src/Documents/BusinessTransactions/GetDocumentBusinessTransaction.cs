/*
 * Finds a stored document file and builds the parameter string a client uses to fetch it from the
 * archive. ExecuteInternal chooses one lookup path in this order: a non-empty FileHashName first,
 * then DocumentId, then FileId. Each path loads the document, collects its owners' codes and types
 * into two parallel lists, copies file and document fields into Output, and asks ClientArchive for
 * URI parameters. GetFileURIParameters then appends owner pairs to that string, so the two lists
 * must stay index-aligned. When a record is missing the method returns early and leaves Output
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Common;
using Tag = Fenlalio.CommonLibrary.Entities.Documents.Tag;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class GetDocumentBusinessTransaction : GetDocumentBusinessTransactionGenerated
    {
        /// <summary>
        /// Uses the generated base's default transaction name and billing flag; SetEventInfo runs
        /// here again after the base constructor's own call.
        /// </summary>
        public GetDocumentBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : 
                base (applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction that reuses the parent's application, session and process
        /// info.
        /// </summary>
        public GetDocumentBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : 
                base (parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetDocumentBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : 
                base (btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            ClientArchive clientArchive = new ClientArchive();
            // Output is created before any lookup, so every early return below still leaves a
            // non-null, empty result.
            Output = new GetDocumentBusinessTransactionOuput();
            
            // Codes and types are added in lockstep, so index i in both lists describes the same
            // owner; GetFileURIParameters relies on that pairing.
            List<string> owners = new List<string>();
            List<string> ownerTypes = new List<string>();
            
            // A non-empty hash name takes priority, and DocumentId is ignored. FileId is still
            // read below to choose between the master file and a signature.
            if (!String.IsNullOrEmpty(Input.FileHashName))
            {
                var documents = DocumentGenerated.Repository.GetDocumentByFileHashName(Input.FileHashName);
                if (documents.Count == 0)
                {
                    return;
                }
                // When several documents share the hash name, only the first is used.
                Document document = documents[0];

                if (document != null)
                {
                    // A null Owners collection is replaced on the entity with an empty list so the
                    // loop can run; such a document adds no owner parameters.
                    if (document.Owners == null)
                    {
                        document.Owners = new EntityList<Common.Owner>();
                    }
                    foreach (Common.Owner owner in document.Owners)
                    {
                        owners.Add(owner.Code);
                        ownerTypes.Add(owner.OwnerType);
                    }
                }
                string masterFileId = document.FileId;

                // A null FileId selects the master file, whose name, document type and hash go to
                // Output.
                if (Input.FileId == null)
                {
                    Output.FileName = document.File.Name;
                    Output.ContentType = document.Type;
                    Output.MasterFileHash = document.File.Hash;
                }
                else if (Input.FileId == 0 && document.Signatures != null && document.Signatures.Count > 0)
                {
                    // A FileId of 0, together with at least one signature, selects the first
                    // signature and its validation state. Any other non-null FileId fills neither
                    // branch, so FileName, ContentType and the hash fields keep their defaults.
                    Output.FileName = document.Signatures[0].Name;
                    Output.ContentType = document.Type;
                    Output.MasterFileHash = document.Signatures[0].Hash;
                    Output.MasterFileHashSha1 = document.Signatures[0].HashSha1;
                    Output.IsValid = System.Convert.ToBoolean(document.Signatures[0].IsFileValid);
                    Output.ValidationError = document.Signatures[0].ValidationError;
                    Output.LastValidation = System.Convert.ToDateTime(document.Signatures[0].LastValidation);
                    // Rewrites Input.FileHashName to the signature hash followed by the MD5 of the
                    // UTF-8 signature name, as uppercase hex with BitConverter's dashes removed.
                    // For example, bytes 0A-1B become 0A1B. This must run before
                    // RetrieveFileURIParameters so the archive lookup targets the signature.
                    Input.FileHashName = document.Signatures[0].Hash + BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(document.Signatures[0].Name))).Replace("-", "");
                }
                Output.DocumentDescription = document.Description;
                Output.DocumentName = document.Name;

                Output.FileURIParameters = GetFileURIParameters(clientArchive.RetrieveFileURIParameters(Input.FileHashName, Output.FileName, owners.ToArray(), ownerTypes.ToArray()), owners, ownerTypes);
                return;
            }

            if (Input.DocumentId != null)
            {
                // In the DocumentId path the master file is always described, and the archive key
                // is the document's FileId rather than a hash.
                Document document = DocumentGenerated.Repository.GetById(Convert.ToInt64(Input.DocumentId));
                if (document != null)
                {
                    foreach (Common.Owner owner in document.Owners)
                    {
                        owners.Add(owner.Code);
                        ownerTypes.Add(owner.OwnerType);
                    }
                }

                if (document == null)
                {
                    return;
                }

                string fileId = document.FileId;
                Output.FileName = document.File.Name;
                Output.FileId = document.File.FileId;
                Output.ContentType = document.Type;
                Output.MasterFileHash = document.File.Hash;
                Output.DocumentDescription = document.Description;
                Output.DocumentName = document.Name;

                Output.FileURIParameters = GetFileURIParameters(clientArchive.RetrieveFileURIParameters(fileId, Output.FileName, owners.ToArray(), ownerTypes.ToArray()), owners, ownerTypes);
            }

            else if (Input.FileId != null)
            {
                // This path is reached only when there is no hash name and no DocumentId. The file
                // is loaded first, then its document through DocumentFileId; both must exist or
                // Output stays empty.
                File file = FileGenerated.Repository.GetById(Convert.ToInt64(Input.FileId));
                if (file == null)
                {
                    return;
                }

                Document document = DocumentGenerated.Repository.GetById(Convert.ToInt64(file.DocumentFileId));
                if (document != null)
                {
                    foreach (Common.Owner owner in document.Owners)
                    {
                        owners.Add(owner.Code);
                        ownerTypes.Add(owner.OwnerType);
                    }
                }

                string fileHashName = "", fileId = file.Hash; 

                if (document == null)
                {
                    return;
                }

                // The file's SHA-1 hash is reported as MasterFileHashSha1. The archive is queried
                // with the file's Hash and Name through RetrieveFileByNameURIParameters.
                fileHashName = file.HashSha1;

                Output.FileName = file.Name;
                Output.ContentType = document.Type;
                Output.DocumentDescription = document.Description;
                Output.DocumentName = document.Name;
                Output.MasterFileHashSha1 = fileHashName;
                Output.FileURIParameters = GetFileURIParameters(clientArchive.RetrieveFileByNameURIParameters(file.Hash, file.Name, owners.ToArray(), ownerTypes.ToArray()), owners, ownerTypes);
            }
        }

        /// <summary>
        /// Loads a document by id and returns its File; the document must exist, because its fields
        /// are read without a null check.
        /// </summary>
        private File GetMasterFile(long DocumentId)
        {
            Document document = DocumentGenerated.Repository.GetById(DocumentId);
            string masterFileId = document.FileId;
            return document.File;
        }

        /// <summary>
        /// Appends an OwnerCodes/OwnerTypes pair for each owner whose type is neither "User" nor
        /// "Company", compared case-sensitively. For base "x=1", owners ["A","B"] and types
        /// ["Group","User"], the result is "x=1&amp;OwnerCodes=A&amp;OwnerTypes=Group". With no
        /// owners, the archive string is returned unchanged.
        /// </summary>
        private string GetFileURIParameters(string fileURIParameters, List<string> owners, List<string> ownerTypes)
        {
            string ret = fileURIParameters;
            for (int i = 0; i < owners.Count; i++)
            {
                if ((ownerTypes[i].CompareTo("User") != 0) && (ownerTypes[i].CompareTo("Company") != 0))
                {
                    ret += "&OwnerCodes=" + owners[i] + "&OwnerTypes=" + ownerTypes[i];
                }
            }
            return ret;
        }
    }
    
    /// <summary>
    /// The input and output subclasses add nothing; they are the concrete types the generated base
    /// exposes as Input and Output.
    /// </summary>
    public class GetDocumentBusinessTransactionInput : GetDocumentBusinessTransactionInputGenerated
    {

    }

    public class GetDocumentBusinessTransactionOuput : GetDocumentBusinessTransactionOuputGenerated
    {

    }
}
