/*
 * Validates and submits supplier envelopes, packages, bundle parts and single documents, and
 * builds the receipts that record each submission. Validators never throw for missing data; they
 * collect readable messages, and some check uploaded files against the local repository folder and
 * then the archive client. Submit methods first fill a receipt from the submitted entity and count
 * its signed documents. They then hash the serialized entity and obtain a timestamp for that hash,
 * attach the receipt, save through FileFactory, and finally post a message naming the receipt or
 * file to a configured queue. Procedure rules come from FileFactory.GetProcedureConfiguration and
 * decide invitation and mandatory-role checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Entities.Documents;
using System.Security.Cryptography;
using ex=Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using System.Configuration;
using IsSignedEnum = Fenlalio.Receiver.Entities.Core.IsSignedEnum;
using DocumentTypeEnum = Fenlalio.Receiver.Entities.Core.DocumentTypeEnum;
using ReceiptEventEnum = Fenlalio.Receiver.Entities.Core.ReceiptEventEnum;
using ScopeEnum = Fenlalio.Receiver.Entities.Core.ScopeEnum;

namespace Fenlalio.Receiver.Entities.Helpers
{
    /// <summary>
    /// Stateless static helper; the only shared state is the repository location read from the
    /// Repository app setting.
    /// </summary>
    public class EntitiesHelper
    {
        /// <summary>
        /// Resolved once when the type is first used, so later changes to the setting are not seen
        /// here; only SubmitDocumentReceiver uses this field.
        /// </summary>
        private static DirectoryInfo repositoryPath = new DirectoryInfo(ConfigurationManager.AppSettings["Repository"]);

        /// <summary>
        /// Read from configuration on every access, unlike the field above. The result always ends
        /// in a backslash, so a file id can be appended directly to form a child path.
        /// </summary>
        private static string _repositoryPath
        {
            get
            {
                string repository = ConfigurationManager.AppSettings["Repository"];
                // Without the trailing separator, "C:\Repo" + id would name a sibling file, and
                // the prefix test in IsInsideRepository would also accept "C:\Repo2\...".
                if (!repository.EndsWith("\\"))
                {
                    repository += "\\";
                }
                return repository;

            }
        }

        /// <summary>
        /// Tells whether a path, once fully resolved, lies under the repository folder. Both sides
        /// go through Path.GetFullPath, so relative segments such as ".." are collapsed before the
        /// comparison.
        /// </summary>
        private static bool IsInsideRepository(string path)
        {
            string basePath = Path.GetFullPath(_repositoryPath);
            string fullPath = Path.GetFullPath(path);
            // Case-insensitive prefix test against the backslash-terminated base. For example,
            // with base "C:\Repo\", "C:\Repo\abc" passes, while "C:\Repo\..\x" resolves to "C:\x"
            // and fails, as does "C:\Repo2\x".
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// validate if the CompanyCode and Country are a valid invitation for the procedure. only valid in the 
        /// case of EU Direct procedures.
        /// </summary>
        /// <param name="companyCountry"></param>
        /// <param name="companyCode"></param>
        /// <param name="procRules"></param>
        /// <returns></returns>
        private static bool validateCompanyCode(string companyCountry, string companyCode,ProcedureRules procRules)
        {
            // Defaults to false, but only the EUDirect branch can leave it false.
            bool validate = false;
            // Any non-EUDirect procedure, or an EUDirect one with an empty invitation list, is
            // accepted without looking at the company at all.
            if (procRules.ProcedureType == ProcedureTypeEnum.EUDirect && procRules.SupplierInvitationList.Count > 0)
            {
                foreach (SupplierInvitation inv in procRules.SupplierInvitationList)
                {
                    // Both company code and country must match one invitation exactly
                    // (case-sensitive Equals). A matching code with a different country does not
                    // count.
                    if (inv.CompanyCode.Equals(companyCode) && inv.Country.Equals(companyCountry))
                    {
                        validate = true;
                        break;
                    }
                }
            }
            else
            {
                validate = true;
            }
            return validate;
        }

        /// <summary>
        /// Calculates the number of signed documents in each envelope.(new method)
        /// Yes : all the documents are signed
        /// No : no document is signed
        /// Partial : some of the documents are signed
        /// </summary>
        /// <param name="documents"></param>
        /// <returns></returns>
        public static IsSignedEnum GetNumberOfSignedDocuments(EntityList<FenlalioReceiverDocument> documents)
        {
            // The starting value is always overwritten by the branches below.
            IsSignedEnum signedValue = IsSignedEnum.Yes;
            int signedDocs = 0;
                // A document counts as signed when it has at least one signature; a null signature
                // list counts as unsigned.
                foreach (FenlalioReceiverDocument doc in documents)
                {
                    if (doc.Signatures != null && doc.Signatures.Count > 0)
                    {
                        signedDocs += 1;
                    }
                }
                // Equality is tested before zero, so an empty list gives Yes, not No. Example: 3
                // documents with 1 signed give Partial; 2 of 2 give Yes; 0 of 2 give No.
                if (documents.Count == signedDocs)
                {
                    signedValue = IsSignedEnum.Yes;
                }
                else if (signedDocs == 0)
                {
                    signedValue = IsSignedEnum.No;
                }
                else
                {
                    signedValue = IsSignedEnum.Partial;
                }
            
            return signedValue;
        }

        /// <summary>
        /// Calculates the number of signed documents in each envelope.(old method)
        /// Yes : all the documents are signed
        /// No : no document is signed
        /// Partial : some of the documents are signed
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static IsSignedEnum GetNumberOfSignedDocuments(FenlalioReceiverPackage entity)
        {
            // Same Yes/No/Partial rule as the list overload, but totals are summed over every
            // envelope of the package, so a package with no documents at all reports Yes.
            IsSignedEnum signedValue = IsSignedEnum.Yes;
            int signedDocs = 0;

            int totalDocs = 0;
            foreach (FenlalioReceiverEnvelope env in entity.Envelopes)
            {
                // The total is taken from each envelope's count before its documents are
                // inspected; both totals cover the whole package, not a single envelope.
                totalDocs += env.Documents.Count;
                foreach (FenlalioReceiverDocument doc in env.Documents)
                {
                    if (doc.Signatures != null && doc.Signatures.Count > 0)
                    {
                        signedDocs += 1;
                    }
                }
            }
            if (totalDocs == signedDocs)
            {
                signedValue = IsSignedEnum.Yes;
            }
            else if (signedDocs == 0)
            {
                signedValue = IsSignedEnum.No;
            }
            else
            {
                signedValue = IsSignedEnum.Partial;
            }
            return signedValue;
        }

        /// <summary>
        /// Number of documents in the package.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static int GetNumberDocuments(FenlalioReceiverPackage entity)
        {
            // Plain sum of document counts over all envelopes; a package with no envelopes gives
            // 0.
            int totalDocs = 0;
            foreach (FenlalioReceiverEnvelope env in entity.Envelopes)
            {
                totalDocs += env.Documents.Count;
            }
            return totalDocs;
        }

        /// <summary>
        /// interrogate all the documents and copy the info to a ReceiverReceipt.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static ReceiverReceipt GetDocumentData(FenlalioReceiverPackage entity)
        {
            // Builds a fresh receipt holding clones of every document across all envelopes, in
            // envelope order, plus the overall signed status and document count.
            ReceiverReceipt receipt = new ReceiverReceipt();
            int totalSignedDocs = 0;
            int totalDocs = 0;
            receipt.Documents = new EntityList<FenlalioReceiverDocument>();
            foreach (FenlalioReceiverEnvelope env in entity.Envelopes)
            {
                totalDocs += env.Documents.Count;
                foreach (FenlalioReceiverDocument doc in env.Documents)
                {
                    // Clones go into the receipt, so later changes to the receipt's documents do
                    // not touch the package. Signatures are still counted on the originals.
                    receipt.Documents.Add((FenlalioReceiverDocument)doc.Clone());
                    if (doc.Signatures != null && doc.Signatures.Count > 0)
                    {
                        totalSignedDocs += 1;
                    }
                }
            }
            // Same ordering as GetNumberOfSignedDocuments: equality first, so zero documents means
            // Yes.
            if (totalDocs == totalSignedDocs)
            {
                receipt.IsSigned = IsSignedEnum.Yes;
            }
            else if (totalSignedDocs == 0)
            {
                receipt.IsSigned = IsSignedEnum.No;
            }
            else
            {
                receipt.IsSigned = IsSignedEnum.Partial;
            }
            // NumberOfAttachements equals the total of documents cloned above.
            receipt.NumberOfAttachements = totalDocs;

            return receipt;
        }
        /// <summary>
        /// interrogate all the documents and copy the info to a FenlalioReceipt.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static FenlalioReceipt GetDocumentData(ex.FenlalioPackage entity)
        {
            // Newer receipt builder. Visible documents are cloned and reset to their original file
            // id, and each gets a Document attachment entry. A single ReplyDocuments entry is
            // added ahead of them.
            FenlalioReceipt receipt = new FenlalioReceipt();
            int totalSignedDocs = 0;
            int totalDocs = 0;
            // Becomes false after the first visible document, so at most one ReplyDocuments entry
            // is added, always first in the list. If every document is hidden, none is added.
            bool generateComparisonAttachment = true;
            receipt.Attachments = new EntityList<FenlalioReceiptAttachment>();
            foreach (Fenlalio.CommonLibrary.Entities.Vortalreceiver.Envelope env in entity.Envelopes)
            {
                foreach (Fenlalio.CommonLibrary.Entities.Documents.Document doc in env.Documents)
                {
                    if (doc.Tags != null)
                    {
                        // Documents tagged HideInReceiptAttachments are skipped entirely. They are
                        // not cloned, not counted and not part of the signed status.
                        if (doc.Tags.Find(item => item.Name.Equals("HideInReceiptAttachments")) != null)
                        {
                            continue;
                        }
                    }
                    // The clone drops parent links and is marked new, so it can be stored with the
                    // receipt as its own entity rather than as a reference into the package.
                    EntityCloneConfiguration cloneConfiguration = new EntityCloneConfiguration();
                    cloneConfiguration.CleanParents = true;
                    cloneConfiguration.MarkAsNew = true;
                    var ndoc = doc.Clone(cloneConfiguration);
                    // Both the document and its file are pointed back at OriginalFileId, so the
                    // receipt copy references the originally uploaded file and not any id the
                    // package copy may have received since.
                    ndoc.FileId = ndoc.OriginalFileId;
                    ((CommonLibrary.Entities.Documents.File)ndoc.File).FileId = ndoc.OriginalFileId;
                    // Counts only visible documents; this is what NumberOfAttachements reports, so
                    // the ReplyDocuments entry is not included.
                    totalDocs += 1;
                    // Signed status is judged on the original document's signature list, the same
                    // rule as the older overloads.
                    if (doc.Signatures != null && doc.Signatures.Count > 0)
                    {
                        totalSignedDocs += 1;
                    }
                    if (generateComparisonAttachment)
                    {
                        receipt.Attachments.Add(new FenlalioReceiptAttachment { AttachmentType = AttachmentTypeEnum.ReplyDocuments, Name = "ReplyDocuments" });
                        generateComparisonAttachment = false;
                    }
                    receipt.Documents.Add(ndoc);
                    FenlalioReceiptAttachment attachment = new FenlalioReceiptAttachment();
                    attachment.AttachmentType = AttachmentTypeEnum.Document;
                    attachment.Name = ndoc.Name;
                    attachment.Description = ndoc.Description;
                    attachment.ItemId = ndoc.Id;
                    // The attachment is identified by the original file id, the same value just
                    // copied onto the cloned document.
                    attachment.ItemUniqueIdentifier = ndoc.OriginalFileId;
                    attachment.IsSigned = ndoc.IsSigned;
                    attachment.IsEncrypted = ndoc.IsEncrypted;
                    // Signatures come from the clone, which already went through the
                    // parent-cleaning clone above, and are detached again by GetSignatures.
                    attachment.Signatures = GetSignatures(ndoc);
                    receipt.Attachments.Add(attachment);

                }
            }
            // With no visible documents both counters are 0, so the receipt is marked Yes.
            if (totalDocs == totalSignedDocs)
            {
                receipt.IsSigned = Fenlalio.CommonLibrary.Entities.Vortalreceiver.IsSignedEnum.Yes;
            }
            else if (totalSignedDocs == 0)
            {
                receipt.IsSigned = Fenlalio.CommonLibrary.Entities.Vortalreceiver.IsSignedEnum.No;
            }
            else
            {
                receipt.IsSigned = Fenlalio.CommonLibrary.Entities.Vortalreceiver.IsSignedEnum.Partial;
            }
            // Example: 3 documents of which 1 is hidden give NumberOfAttachements 2, while
            // Attachments holds 3 entries (ReplyDocuments plus two documents).
            receipt.NumberOfAttachements = totalDocs;

            return receipt;
        }

        /// <summary>
        /// Returns detached copies of a document's signatures, or an empty list when the document
        /// has none, never null.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature> GetSignatures(Fenlalio.CommonLibrary.Entities.Documents.Document doc)
        {
            EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature> signatures = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Signature>();
            if (doc.Signatures != null)
            {
                foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature sig in doc.Signatures)
                {
                    EntityCloneConfiguration cloneConfiguration = new EntityCloneConfiguration();
                    cloneConfiguration.CleanParents = true;
                    cloneConfiguration.MarkAsNew = true;
                    // Each copy is cleaned of parents and marked new, as for documents.
                    Fenlalio.CommonLibrary.Entities.Documents.Signature ns = sig.Clone(cloneConfiguration);
                    // The link to the owning document signature record is cleared, so the copy can
                    // be attached elsewhere without pointing back to the source document.
                    ns.DocumentSignatures = null;
                    ns.DocumentSignaturesId = null;
                    signatures.Add(ns);
                }
            }
            return signatures;
        }

        /// <summary>
        /// validate basic info required by the supplier 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverBasicInfo(FenlalioReceiverEnvelope entity)
        {
            // Every missing field adds its own message, so one call can report several problems;
            // an empty list means the envelope passed.
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(entity.Country))
            {
                errors.Add("Country is missing");
            }
            if (string.IsNullOrEmpty(entity.CompanyCode))
            {
                errors.Add("Company Code is missing");
            }
            if (string.IsNullOrEmpty(entity.Username))
            {
                errors.Add("User Code is missing");
            }
            if (string.IsNullOrEmpty(entity.ProcedureReference))
            {
                errors.Add("Procedure Reference is missing");
            }
            // Procedure rules are looked up only when both country and procedure reference are
            // present; otherwise only the missing-field messages are returned.
            if (!string.IsNullOrEmpty(entity.Country) && !string.IsNullOrEmpty(entity.ProcedureReference))
            {
                ProcedureRules procRules = null;
                try
                {
                    // A FenlalioReceiverException from the lookup becomes a "doesn't exist"
                    // message and leaves procRules null, which skips the invitation check. Other
                    // exception types propagate to the caller.
                    procRules = FileFactory.GetProcedureConfiguration(entity.ProcedureReference);
                }
                catch (FenlalioReceiverException e)
                {
                    errors.Add("Procedure " + entity.ProcedureReference + " doesn't exist.");
                }
                // validate company code
                if (procRules != null && !validateCompanyCode(entity.Country, entity.CompanyCode, procRules))
                {
                    // Reached only with loaded rules. Because of validateCompanyCode this can fail
                    // only for EUDirect procedures that have invitations.
                    errors.Add("Procedure " + entity.ProcedureReference + " is not open for your Company Code/Country.");
                }
            }


            return errors;
        }

        /// <summary>
        /// Same checks as the overload above, but the procedure rules are looked up by
        /// contractNoticeUID rather than by the envelope's ProcedureReference. ProcedureReference
        /// is still required to be non-empty.
        /// </summary>
        public static List<string> ValidateFenlalioReceiverBasicInfo(FenlalioReceiverEnvelope entity, string contractNoticeUID)
        {
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(entity.Country))
            {
                errors.Add("Country is missing");
            }
            if (string.IsNullOrEmpty(entity.CompanyCode))
            {
                errors.Add("Company Code is missing");
            }
            if (string.IsNullOrEmpty(entity.Username))
            {
                errors.Add("Username is missing");
            }
            if (string.IsNullOrEmpty(entity.ProcedureReference))
            {
                errors.Add("Procedure Reference is missing");
            }
            // The lookup is gated on country and contractNoticeUID, so an envelope missing
            // ProcedureReference still gets its invitation checked against the UID's rules.
            if (!string.IsNullOrEmpty(entity.Country) && !string.IsNullOrEmpty(contractNoticeUID))
            {
                ProcedureRules procRules = null;
                try
                {
                    procRules = FileFactory.GetProcedureConfiguration(contractNoticeUID);
                }
                catch (FenlalioReceiverException e)
                {
                    errors.Add("Procedure " + contractNoticeUID + " doesn't exist.");
                }
                // validate company code
                if (procRules != null && !validateCompanyCode(entity.Country, entity.CompanyCode, procRules))
                {
                    errors.Add("Procedure " + contractNoticeUID + " is not open for you Company Code/Country.");
                }
            }


            return errors;
        }

        /// <summary>
        /// validate the basic info of a document (new method)
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static List<string> ValidateDocumentReceiverBasicInfo(DocumentReceiver doc)
        {
            // Only country and company code are checked for a DocumentReceiver; no files or
            // procedure rules are consulted.
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(doc.Country))
            {
                errors.Add("Country is missing");
            }
            if (string.IsNullOrEmpty(doc.CompanyCode))
            {
                errors.Add("Company Code is missing");
            }

            return errors;
        }
        /// <summary>
        /// validate the basic info of a document (old method)
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverDocumentBasicInfo(FenlalioReceiverDocument doc)
        {
            // Same two checks as ValidateDocumentReceiverBasicInfo, applied to the older document
            // type.
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(doc.Country))
            {
                errors.Add("Country is missing");
            }
            if (string.IsNullOrEmpty(doc.CompanyCode))
            {
                errors.Add("Company Code is missing");
            }

            return errors;
        }
        /// <summary>
        /// validate if the basic info required for a proposal from the supplier are present.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverProposalInfo(FenlalioReceiverEnvelope entity)
        {
            // Only ProposalReference is required for a proposal; other envelope fields are covered
            // by ValidateFenlalioReceiverBasicInfo.
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(entity.ProposalReference))
            {
                errors.Add("Proposal Reference is missing");
            }

            return errors;
        }
        /// <summary>
        /// validating the documents sent by the supplier. if the a valid situation occurs, it will add the error in the
        /// list and continue to the next validation.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverDocuments(FenlalioReceiverEnvelope entity)
        {
            // Positions in messages are 1-based and follow list order. docPos numbers documents
            // across the envelope, while filePos restarts at 1 for each document's signatures.
            List<string> errors = new List<string>();
            int docPos = 1;
            
            foreach (FenlalioReceiverDocument doc in entity.Documents)
            {
                if (string.IsNullOrEmpty(doc.Description))
                {
                    errors.Add("Document " + docPos + " doesn't have a description.");
                }
                if (string.IsNullOrEmpty(doc.Name))
                {
                    errors.Add("Document " + docPos + " doesn't have a name.");
                }
                if (string.IsNullOrEmpty(doc.FileId))
                {
                    errors.Add("Document " + docPos + " doesn't have a file id   .");
                }
                int filePos = 1;
                FileReceiver file = doc.File;
                // A null file and a file with an empty description produce the same message, so
                // the message alone cannot tell the two apart.
                if (file == null)
                {
                    errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
                }
                else if (string.IsNullOrEmpty(file.Description))
                {
                    errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
                }
                // Each signature stands for an uploaded file, which is why the messages below
                // speak of "File n".
                foreach (FenlalioReceiverSignature sig in doc.Signatures)
                {
                    if (string.IsNullOrEmpty(sig.Name))
                    {
                        errors.Add("File " + filePos + " in document " + docPos + " doesn't have a name.");
                    }
                    if (string.IsNullOrEmpty(sig.Hash))
                    {
                        errors.Add("File " + filePos + " in document " + docPos + " doesn't have an hash.");
                    }
                    //checking if the file wasn't uploaded yet.
                    if (!string.IsNullOrEmpty(sig.Hash))
                    {
                        // Builds the storage id of an uploaded file: the signature hash followed
                        // by the MD5 of the UTF-8 name, written as 32 uppercase hex digits with
                        // the dashes from BitConverter removed. The same hash with a different
                        // name therefore gives a different id.
                        string hashFileId = sig.Hash + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(sig.Name))).Replace("-", string.Empty);
                        // Local lookup is done first, under the backslash-terminated repository
                        // folder.
                        FileInfo fileInfo = new FileInfo(_repositoryPath + hashFileId);
                        // An id that resolves outside the repository is reported as not uploaded
                        // and is never checked in the archive.
                        if (!IsInsideRepository(fileInfo.FullName))
                        {
                            errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                        }
                        else if (!fileInfo.Exists)
                        {
                            // Only when the file is absent locally is the archive client asked; an
                            // error is added only if neither place has it.
                            AlneDex.Archive.Client.ClientArchive hashArchive = new AlneDex.Archive.Client.ClientArchive();
                            if (!hashArchive.FileExists(hashFileId, "File"))
                            {
                                errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                            }
                        }
                    }
                    filePos += 1;
                }
                docPos += 1;
            }
            return errors;
        }
        /// <summary>
        /// method used to validate the documents, before a submit is done. (new method)
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static List<string> ValidateDocumentReceiver(DocumentReceiver doc)
        {
            // Validates a single DocumentReceiver, so docPos is always 1 in its messages. The
            // rules match ValidateFenlalioReceiverDocuments, except for embedded signatures.
            List<string> errors = new List<string>();
            int docPos = 1;
            if (string.IsNullOrEmpty(doc.Document.Description))
            {
                errors.Add("Document " + docPos + " doesn't have a description.");
            }
            if (string.IsNullOrEmpty(doc.Document.Name))
            {
                errors.Add("Document " + docPos + " doesn't have a name.");
            }
            if (string.IsNullOrEmpty(doc.Document.FileId))
            {
                errors.Add("Document " + docPos + " doesn't have a file id   .");
            }

            int filePos = 1;
            Fenlalio.CommonLibrary.Entities.Documents.File file = doc.Document.File;
            if (file == null)
            {
                errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
            }
            else if (string.IsNullOrEmpty(file.Description))
            {
                errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
            }

            // Signatures flagged HasEmbeddedSignature still need a name and a hash, but they skip
            // the upload existence check below.
            foreach (Fenlalio.CommonLibrary.Entities.Documents.Signature sig in doc.Document.Signatures)
            {
                if (string.IsNullOrEmpty(sig.Name))
                {
                    errors.Add("File " + filePos + " in document " + docPos + " doesn't have a name.");
                }
                if (string.IsNullOrEmpty(sig.Hash))
                {
                    errors.Add("File " + filePos + " in document " + docPos + " doesn't have an hash.");
                }
                //checking if the file wasn't uploaded yet.
                if (!string.IsNullOrEmpty(sig.Hash) && !sig.HasEmbeddedSignature)
                {
                    // Same storage id as in ValidateFenlalioReceiverDocuments: hash plus the
                    // uppercase hex MD5 of the UTF-8 name. The check also runs in the same order:
                    // repository containment, local file, then archive.
                    string hashFileId = sig.Hash + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(sig.Name))).Replace("-", string.Empty);
                    FileInfo fileInfo = new FileInfo(_repositoryPath + hashFileId);
                    if (!IsInsideRepository(fileInfo.FullName))
                    {
                        errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                    }
                    else if (!fileInfo.Exists)
                    {
                        AlneDex.Archive.Client.ClientArchive hashArchive = new AlneDex.Archive.Client.ClientArchive();
                        if (!hashArchive.FileExists(hashFileId, "File"))
                        {
                            errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                        }
                    }
                }
                filePos += 1;
            }
            docPos += 1;

            return errors;
        }

        /// <summary>
        /// method used to validate the documents, before a submit is done.(old method)
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverDocument(FenlalioReceiverDocument doc)
        {
            // Older single-document validator. Unlike ValidateDocumentReceiver, it checks upload
            // existence for every signature that has a hash.
            List<string> errors = new List<string>();
            int docPos = 1;
            if (string.IsNullOrEmpty(doc.Description))
            {
                errors.Add("Document " + docPos + " doesn't have a description.");
            }
            if (string.IsNullOrEmpty(doc.Name))
            {
                errors.Add("Document " + docPos + " doesn't have a name.");
            }
            if (string.IsNullOrEmpty(doc.FileId))
            {
                errors.Add("Document " + docPos + " doesn't have a file id   .");
            }

            int filePos = 1;
            FileReceiver file = doc.File;
            if (file == null)
            {
                errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
            }
            else if (string.IsNullOrEmpty(file.Description))
            {
                errors.Add("MasterFile in document " + docPos + " doesn't have a description.");
            }

            foreach (FenlalioReceiverSignature sig in doc.Signatures)
            {
                if (string.IsNullOrEmpty(sig.Name))
                {
                    errors.Add("File " + filePos + " in document " + docPos + " doesn't have a name.");
                }
                if (string.IsNullOrEmpty(sig.Hash))
                {
                    errors.Add("File " + filePos + " in document " + docPos + " doesn't have an hash.");
                }
                //checking if the file wasn't uploaded yet.
                if (!string.IsNullOrEmpty(sig.Hash))
                {
                    // Storage id built the same way as in the other validators, so a file found by
                    // one is found by all.
                    string hashFileId = sig.Hash + BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(sig.Name))).Replace("-", string.Empty);
                    FileInfo fileInfo = new FileInfo(_repositoryPath + hashFileId);
                    if (!IsInsideRepository(fileInfo.FullName))
                    {
                        errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                    }
                    else if (!fileInfo.Exists)
                    {
                        AlneDex.Archive.Client.ClientArchive hashArchive = new AlneDex.Archive.Client.ClientArchive();
                        if (!hashArchive.FileExists(hashFileId, "File"))
                        {
                            errors.Add("File " + filePos + " in document " + docPos + " doesn't exists, please upload first.");
                        }
                    }
                }
                filePos += 1;
            }
            docPos += 1;

            return errors;
        }

        /// <summary>
        /// validates that all the type of documents mandatory for a specific purpose are present in the submited
        /// documents.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverRoles(FenlalioReceiverEnvelope entity)
        {
            // The procedure lookup is not wrapped here, so an unknown ProcedureReference surfaces
            // as an exception instead of a message. One message is produced per mandatory role
            // whose description no DocumentsRole entry matches exactly.
            List<string> errors = new List<string>();
            ProcedureRules procRules = FileFactory.GetProcedureConfiguration(entity.ProcedureReference);
            foreach (ContractDocumentRole role in procRules.Roles)
            {
                if (role.IsMandatory)
                {
                    bool isPresent = false;
                    foreach (DocumentRole docRole in entity.DocumentsRole)
                    {
                        // Matching is a case-sensitive Equals on the role description. Entries
                        // with an empty role never satisfy a mandatory role.
                        if (!string.IsNullOrEmpty(docRole.Role) && docRole.Role.Equals(role.RoleDescription))
                        {
                            isPresent = true;
                        }
                    }
                    if (!isPresent)
                    {
                        errors.Add("Mandatory document " + role.RoleDescription + " is missing.");
                    }
                }
            }
            return errors;
        }
        /// <summary>
        /// validates that all the type of documents mandatory for a specific purpose are present in the submited
        /// documents.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<string> ValidateFenlalioReceiverRoles(FenlalioReceiverEnvelope entity, string contractNoticeUID)
        {
            // Same role check as above, with the rules loaded by contractNoticeUID; a failing
            // lookup propagates.
            List<string> errors = new List<string>();
            ProcedureRules procRules = FileFactory.GetProcedureConfiguration(contractNoticeUID);
            foreach (ContractDocumentRole role in procRules.Roles)
            {
                if (role.IsMandatory)
                {
                    bool isPresent = false;
                    foreach (DocumentRole docRole in entity.DocumentsRole)
                    {
                        if (!string.IsNullOrEmpty(docRole.Role) && docRole.Role.Equals(role.RoleDescription))
                        {
                            isPresent = true;
                        }
                    }
                    if (!isPresent)
                    {
                        errors.Add("Mandatory document " + role.RoleDescription + " is missing.");
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// submit by htto called by the originator in the case of a procedure
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static ReceiverReceipt SubmitProcedure(FenlalioReceiverEnvelope entity)
        {
            // Default entry point; always loads procedure rules, so buyer data comes from the
            // procedure configuration rather than the envelope.
            return SubmitProcedure(entity, true);
        }
        /// <summary>
        /// submits a fenlalio package.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static ReceiverReceipt SubmitFenlalioPackage(FenlalioReceiverPackage entity)
        {
            // Older package submission. It builds the receipt from cloned documents, stamps it,
            // saves the package with the receipt, then queues the receipt reference.
            ReceiverReceipt receipt = GetDocumentData(entity);

            receipt.CompanyThatExecute = entity.From.GetEntityUniqueCode;
            receipt.BuyerCompany = entity.DeliverTo.PartyUniqueIdentifier;
            receipt.DocumentDescription = entity.PackageDescription;
            receipt.DocumentReference = entity.PackageReference;
            receipt.DocumentType = DocumentTypeEnum.Proposal;
            receipt.ProcedureReference = entity.DeliverTo.ProcedureDocumentId;
            // A new GUID identifies the receipt; the same value is passed to the timestamp call
            // and used as the queue message body.
            receipt.Reference = Guid.NewGuid().ToString();
            receipt.UserThatExecute = entity.From.SenderUserCode;
            receipt.ReceiptEvent = ReceiptEventEnum.Submission;
            receipt.Scope = ScopeEnum.Procedure;
            receipt.CreatedDate = DateTime.UtcNow;

            // The hash covers the package serialized before its Receipt property is set below, so
            // the stamped data does not include this receipt.
            SHA1 sHA1 = SHA1.Create();
            string toFreeze = DeserializeObjects.SerializeObject(entity);
            string hash = Convert.ToBase64String(sHA1.ComputeHash(Encoding.UTF8.GetBytes(toFreeze)));
            // Starts null, so the provider here always comes from the Provider app setting.
            string providerName = null;
            if(string.IsNullOrEmpty(providerName))
            {
                providerName = ConfigurationManager.AppSettings["Provider"];
            }
            // providerName is passed by ref, and the value left after the call is what gets stored
            // on the receipt.
            var info = AlneDex.Community.TSA.Client.TSAClient.GetTimestamp(hash, ref providerName,
                AlneDex.Community.TSA.ApplicationNamesEnum.Fenlalio,
                entity.From.GetEntityUniqueCode, entity.From.SenderUserCode, receipt.Reference, receipt.ClassName, null, null);

            // - Timestamp -

            receipt.GeneratedTimeField = info.GeneratedTime;
            // The receipt keeps the generated time, token and hash together, so the timestamp can
            // be matched against HashData later.
            receipt.TimeStampResponseField = info.TimeStampToken;
            receipt.HashData = hash;
            receipt.ProviderName = providerName;
            entity.Receipt = receipt;
            // Saving happens before the queue message is sent; the message carries only the
            // receipt reference and the country.
            FileFactory.SaveSubmetedProcedure(entity, receipt);
            // An empty buyer country is replaced by "WORLD" when the message is sent; the receipt
            // itself keeps its own value.
            string country = receipt.BuyerCountry;
            if (string.IsNullOrEmpty(country))
            {
                country = "WORLD";
            }
            // The queue is created, if needed, before every send, so no separate setup step is
            // required.
            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"], receipt.Reference, country, null);

            return receipt;
        }
        /// <summary>
        /// submit a fenlalio package (new method)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static FenlalioReceipt SubmitFenlalioPackage(CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
            // Newer package submission: CreateReceipt builds and stamps the receipt, the package
            // is saved with it, and the receipt's UniqueIdentifier is queued.
            FenlalioReceipt receipt = CreateReceipt(entity);
            FileFactory.SaveSubmitedPackage(entity, receipt);
            string country = receipt.BuyerCountry;
            if (string.IsNullOrEmpty(country))
            {
                country = "WORLD";
            }

            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"], receipt.UniqueIdentifier, country, null);

            return receipt;
        }

        /// <summary>
        /// creates a receipt based on an uploaded package.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static FenlalioReceipt CreateReceipt(CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
            // Builds and timestamps a receipt for a package without saving or queuing it.
            // SubmitFenlalioPackage and SubmitBundlePart share this step.
            FenlalioReceipt receipt = GetDocumentData(entity);

            receipt.CompanyThatExecute = entity.From.SenderCompanyCode;
            // Legal names and VAT numbers of the sender and buyer companies are looked up by code
            // at creation time and stored on the receipt.
            receipt.CompanyLegalNameThatExecute = AlneDex.Entities.Community.Companies.Company.Repository.GetCompanyByCode(receipt.CompanyThatExecute).LegalName;
            receipt.CompanyThatExecuteVAT = AlneDex.Entities.Community.Companies.Company.Repository.GetCompanyByCode(receipt.CompanyThatExecute).VAT;
            receipt.BuyerCompany = entity.DeliverTo.PartyUniqueIdentifier;
            receipt.BuyerCompanyThatExecute = AlneDex.Entities.Community.Companies.Company.Repository.GetCompanyByCode(receipt.BuyerCompany).LegalName;
            receipt.BuyerCompanyThatExecuteVAT = AlneDex.Entities.Community.Companies.Company.Repository.GetCompanyByCode(receipt.BuyerCompany).VAT;
            receipt.DocumentDescription = entity.DocumentDescription;
            receipt.DocumentReference = entity.DocumentReference;
            receipt.LotsRepliedTo = entity.LotsRepliedTo;
            receipt.SubmissionType = entity.SubmissionType;

            receipt.ProcedureUniqueIdentifier = entity.DeliverTo.ProcedureDocumentId;
            receipt.ProcedureReference = entity.RequestReference;
            receipt.UserThatExecute = entity.From.SenderUserCode;
            // The display name of the submitting user is stored alongside the user code.
            receipt.UserThatExecuteName = AlneDex.Entities.Community.Users.User.Repository.GetUserByUserCode(entity.From.SenderUserCode).DisplayName;

            receipt.Scope = ex.ScopeEnum.Procedure;
            receipt.CreatedDate = DateTime.UtcNow;
            receipt.SupplierPPI = entity.SupplierPPI;
            // PPI and SupplierPPI both receive the supplier value.
            receipt.PPI = entity.SupplierPPI;
            receipt.BuyerPPI = entity.BuyerPPI;

            // The identifier comes from the FenlalioReceipt counter. It is used for the timestamp
            // request and, in SubmitFenlalioPackage, as the queue message.
            receipt.UniqueIdentifier = Counter.NextValue(CounterName.FenlalioReceipt);
            receipt.ReceiptSide = MessageOriginSideEnum.Supplier;

            // A null ReplyType and Amendment both give Proposal. Application and Information map
            // to their own types, and any other value leaves DocumentType as the receipt was
            // created.
            if (entity.ReplyType != null)
            {
                if (entity.ReplyType == ReplyTypeEnum.Amendment)
                {
                    receipt.DocumentType = ex.DocumentTypeEnum.Proposal;
                }
                else if (entity.ReplyType == ReplyTypeEnum.Application)
                {
                    receipt.DocumentType = ex.DocumentTypeEnum.Application;
                }
                else if (entity.ReplyType == ReplyTypeEnum.Information)
                {
                    receipt.DocumentType = ex.DocumentTypeEnum.InformationRequest;
                }
            }
            else
            {
                receipt.DocumentType = ex.DocumentTypeEnum.Proposal;
            }

            // A Requote purpose marks the receipt as a requote; every other purpose is recorded as
            // a submission.
            receipt.ReceiptEvent = entity.PackagePurpose == FenlalioPackagePurposeEnum.Requote ? ex.ReceiptEventEnum.Requote : ex.ReceiptEventEnum.Submission;
            SHA1 sHA1 = SHA1.Create();
            // As in the older path, the hash is taken before entity.Receipt is assigned below.
            string toFreeze = DeserializeObjects.SerializeObject(entity);
            string hash = Convert.ToBase64String(sHA1.ComputeHash(Encoding.UTF8.GetBytes(toFreeze)));
            // A provider named on the package wins; the Provider app setting is used only when the
            // package gives none.
            string providerName = entity.ProviderName;
            if (string.IsNullOrEmpty(providerName))
            {
                providerName = ConfigurationManager.AppSettings["Provider"];
            }
            // Unlike the older paths, both PPI values are passed to the timestamp call.
            var info = AlneDex.Community.TSA.Client.TSAClient.GetTimestamp(hash, ref providerName, AlneDex.Community.TSA.ApplicationNamesEnum.Fenlalio, 
                entity.From.SenderCompanyCode, entity.From.SenderUserCode, receipt.UniqueIdentifier, receipt.ClassName, entity.BuyerPPI, entity.SupplierPPI);

            // - Timestamp -

            receipt.GeneratedTime = info.GeneratedTime;
            receipt.TimeStampToken = info.TimeStampToken;
            receipt.HashData = hash;
            receipt.ProviderName = providerName;
            // The receipt is attached to the package, which callers then save or reuse
            // (GenerateReceiptForFinishBundle clones it).
            entity.Receipt = receipt;
            return receipt;
        }
        /// <summary>
        /// submit a procedure envelope
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="validateProcedureInfo"></param>
        /// <returns></returns>
        public static ReceiverReceipt SubmitProcedure(FenlalioReceiverEnvelope entity, bool validateProcedureInfo)
        {
            // Procedure submission path. The receipt is filled from the envelope, optionally with
            // procedure rules, then stamped, saved and queued with the buyer country as routing
            // value.
            ReceiverReceipt receipt = new ReceiverReceipt();
            ProcedureRules procRules = null;
            // When validateProcedureInfo is false, procRules stays null and the buyer company and
            // country come from the envelope instead.
            if (validateProcedureInfo)
            {
                procRules = FileFactory.GetProcedureConfiguration(entity.ProcedureReference);
            }
            receipt.CompanyThatExecute = entity.CompanyCode;
            if (procRules != null && procRules.ProcedureType == ProcedureTypeEnum.EUDirect)
            {
                // For EUDirect procedures, the executing company is replaced by the invitation's
                // Name, matched on company code only.
                SupplierInvitation inv = procRules.SupplierInvitationList.Find(delegate(SupplierInvitation toFind) { return toFind.CompanyCode == entity.CompanyCode; });
                receipt.CompanyThatExecute = inv.Name;
            }
            receipt.Documents = entity.Documents;
            if (procRules != null)
            {
                receipt.BuyerCompany = procRules.BuyerCompanyCode;
                receipt.BuyerCountry = procRules.Country;

            }
            else
            {
                // Without rules, the envelope's own CompanyCode is recorded as the buyer company.
                receipt.BuyerCompany = entity.CompanyCode;
                receipt.BuyerCountry = entity.BuyerCountry;
            }
            receipt.DocumentDescription = entity.ProposalDescription;
            // Signed status uses the list overload, so an envelope with no documents is reported
            // as Yes.
            receipt.IsSigned = GetNumberOfSignedDocuments(entity.Documents);
            receipt.DocumentReference = entity.ProposalReference;
            receipt.DocumentType = DocumentTypeEnum.Proposal;
            receipt.NumberOfAttachements = entity.Documents.Count;
            receipt.ProcedureReference = entity.ProcedureReference;
            receipt.Reference = Guid.NewGuid().ToString();
            receipt.UserThatExecute = entity.Username;
            receipt.ReceiptEvent = ReceiptEventEnum.Submission;
            receipt.Scope = ScopeEnum.Procedure;
            receipt.CreatedDate = DateTime.UtcNow;

            // The hash covers the serialized envelope before its Receipt is set below; as in the
            // older package path, the provider always comes from configuration.
            SHA1 sHA1 = SHA1.Create();
            string toFreeze = DeserializeObjects.SerializeObject(entity);
            string hash = Convert.ToBase64String(sHA1.ComputeHash(Encoding.UTF8.GetBytes(toFreeze)));
            string providerName = null;
            if (string.IsNullOrEmpty(providerName))
            {
                providerName = ConfigurationManager.AppSettings["Provider"];
            }
            var info = AlneDex.Community.TSA.Client.TSAClient.GetTimestamp(hash, ref providerName, AlneDex.Community.TSA.ApplicationNamesEnum.Fenlalio,
                  receipt.CompanyThatExecute, receipt.UserThatExecute, receipt.Reference, receipt.ClassName, null, null);

            // - Timestamp -

            receipt.GeneratedTimeField = info.GeneratedTime;
            receipt.TimeStampResponseField = info.TimeStampToken;
            receipt.HashData = hash;
            receipt.ProviderName = providerName;
            entity.Receipt = receipt;
            // Saved before queuing; here the message is routed by BuyerCountry with no "WORLD"
            // fallback.
            FileFactory.SaveSubmetedProcedure(entity, receipt);
            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"], receipt.Reference, receipt.BuyerCountry);

            return receipt;
        }

        /// <summary>
        /// submit a bundle part and generates a new receipt.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static FenlalioReceipt SubmitBundlePart(CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
            // A bundle part gets its own stamped receipt and is saved as a part, not queued;
            // EnqueueBundle queues the whole bundle later.
            FenlalioReceipt receipt = CreateReceipt(entity);
            FileFactory.SaveBundlePart(entity, receipt, true);
            return receipt;
        }

        /// <summary>
        /// generated the receipt of a bundle finish. the receipt XML has a different name than the bundle receipt,
        /// must copy its info to a new bundle receipt.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="receiptUID"></param>
        public static void GenerateReceiptForFinishBundle(CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity, string receiptUID)
        {
            // Requires entity.Receipt to be set already, for example by CreateReceipt. The receipt
            // is cloned, given the new identifier and saved as a bundle part, passing false where
            // SubmitBundlePart passes true.
            var receipt = entity.Receipt.Clone(true);
            receipt.UniqueIdentifier = receiptUID;
            FileFactory.SaveBundlePart(entity, receipt, false);
        }

        /// <summary>
        /// submit a message to the queue to finish the bundle generating a single entitity
        /// that is submited.
        /// </summary>
        /// <param name="bundleUniqueIdentifier"></param>
        public static void EnqueueBundle(string bundleUniqueIdentifier)
        {
            // The "BUNDLE:" prefix sets these messages apart from the plain receipt identifiers
            // sent by the submit methods; routing is always "WORLD".
            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioMessageQueuePath"], "BUNDLE:" + bundleUniqueIdentifier, "WORLD");
        }

        /// <summary>
        /// this is used when the document is submited by a document receiver.
        /// </summary>
        /// <param name="docXML"></param>
        public static void SubmitDocumentReceiver(String docXML)
        {
            // docXML is a file name relative to the repository folder. A name such as "..\x.xml"
            // resolves outside it and is rejected before any file is read.
            string xmlPath = repositoryPath.FullName + "\\" + docXML;
            if (!IsInsideRepository(xmlPath))
            {
                throw new ArgumentException("File name is outside the repository.", "docXML");
            }
            string xml = System.IO.File.ReadAllText(xmlPath);
            DocumentReceiver doc = new DocumentReceiver();
            XmlReaderSettings ReaderSettings = new XmlReaderSettings();
            // Fragment level lets the text contain more than one top-level element; whitespace and
            // comments are dropped while scanning.
            ReaderSettings.ConformanceLevel = ConformanceLevel.Fragment;
            ReaderSettings.IgnoreWhitespace = true;
            ReaderSettings.IgnoreComments = true;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), ReaderSettings))
            {
                while (reader.Read())
                {

                    // Only elements named with the full type name of DocumentReceiver are
                    // deserialized, and each match fills the same instance. If none matches, an
                    // empty DocumentReceiver is still saved and queued.
                    if (reader.Name.Equals(typeof(DocumentReceiver).ToString()) && reader.NodeType == XmlNodeType.Element)
                    {
                        doc.DeserializeFromXml(reader, null);

                    }
                }
                reader.Close();
            }

            // Saved first, then the file name is queued on the document queue, routed by the
            // document's country.
            FileFactory.SaveSubmittedDocumentReceiver(doc, docXML);
            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioDocumentQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioDocumentQueuePath"], docXML, doc.Country);
        }

        /// <summary>
        /// submits a document for the document receiver.
        /// </summary>
        /// <param name="docXML"></param>
        public static void SubmitDocument(string docXML)
        {
            // Here docXML is the XML text itself, not a file name. It is deserialized directly,
            // without any repository check.
            FenlalioReceiverDocument doc = new FenlalioReceiverDocument();
            doc = (FenlalioReceiverDocument)DeserializeObjects.GetDeserializeObjectsFromString(doc, docXML);
            // The upload time is always set to the current UTC time, overriding any value in the
            // XML.
            doc.UploadedDateTime = DateTime.UtcNow;
            // Saved before queuing; the message carries the document's FileId, routed by its
            // country.
            FileFactory.SaveSubmetedProcedure(doc);
            MessageQueueHelper.CreateQueue(ConfigurationManager.AppSettings["FenlalioDocumentQueuePath"]);
            MessageQueueHelper.SendMessage(ConfigurationManager.AppSettings["FenlalioDocumentQueuePath"], doc.FileId, doc.Country);
        }
    }
}
