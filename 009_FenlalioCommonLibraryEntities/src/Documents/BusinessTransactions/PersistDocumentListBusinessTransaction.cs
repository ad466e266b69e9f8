/*
 * Persists one document with its signatures and owners, then queues the stored files for
 * archiving. When signatures are present it first validates them against files kept in the
 * directory named by the MagicBucket setting. An embedded signature is checked in place; otherwise
 * the document and each signature file are moved into a temporary sub-directory, XAdES-X
 * signatures are timestamped, every signature is validated there, and all files are moved back
 * under their object ids. The document and owner rows are then written in one transaction, and
 * each stored file is dispatched to the archive. On failure, files still in the temporary
 * directory are restored to the bucket. In all cases, signature log entries are written
 * afterwards.
 */
using AlneDex.Archive.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using DocumentsHelper = Fenlalio.CommonLibrary.EntitiesBase.Helpers.DocumentsHelper;
using System.IO;
using System.Configuration;
using AlneDex.Community.TSA;
using ApplicationNamesEnum = AlneDex.Community.TSA.ApplicationNamesEnum;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public class PersistDocumentListBusinessTransaction : PersistDocumentListBusinessTransactionGenerated
    {
        public PersistDocumentListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent transaction's application, session and process info, so this
        /// transaction can run nested inside another one.
        /// </summary>
        public PersistDocumentListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes an explicit transaction name and billing flag instead of the defaults used by the
        /// other constructors.
        /// </summary>
        public PersistDocumentListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo,
            bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs the whole sequence: signature validation, moving files back to the bucket, the
        /// database transaction, and archive dispatch. Each step depends on file names produced by
        /// the step before it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            bool isSucceed = false;
            bool saveEmbeddedSignature = false;
            string failureReason = null;

            string catalogName = this.Input.CatalogName;
            string providerName = this.Input.ProviderName;
            string market = this.Input.Market;
            ClientArchive archiveClient = new ClientArchive();
            string fileObjectId = string.Empty;
            long fileId = -1;
            FileInfo signatureFinalFile = null;
            // DocumentsPersisted starts true, and the persistence block further down runs only
            // while it is still true.
            this.Output = new PersistDocumentListBusinessTransactionOuput();
            this.Output.DocumentsPersisted = true;
            string tempDirectoryName = string.Empty;

            DirectoryInfo magicBucketTempDir = null;
            FileInfo file = null;
            // Output slot for ValidateSignature; its value is not read afterwards.
            bool? revigurationFail = null;
            File docFile = this.Input.DocumentsToCreate.File;
            // A non-empty Signatures list turns on the signature handling below, whether or not
            // the signatures are embedded.
            if (this.Input.DocumentsToCreate.Signatures != null && this.Input.DocumentsToCreate.Signatures.Count > 0)
            {
                saveEmbeddedSignature = true;
            }

            // The encryption request is recorded on the document itself before it is inserted, so
            // the stored row carries the flag.
            if (this.Input.EncryptUploadedFiles != null && this.Input.EncryptUploadedFiles == true)
            {
                this.Input.DocumentsToCreate.IsEncrypted = true;
            }

            try
            {
                if (saveEmbeddedSignature)
                {
                    // Embedded case: the signature lives inside the document file, so the file is
                    // validated where it lies in the bucket and nothing is moved.
                    if (this.Input.DocumentsToCreate.HasEmbeddedSignature)
                    {
                        // A bucket object id is the file hash with dashes removed, followed by the
                        // 32 uppercase hex digits of the MD5 of the UTF-8 file name. For example,
                        // hash "AB-CD" and name "a.pdf" give "ABCD" plus that MD5 digest. The
                        // setting is used as a raw prefix, so it must end with a path separator.
                        fileObjectId = string.Concat(docFile.Hash.Replace("-", string.Empty), BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(docFile.Name))).Replace("-", string.Empty));
                        file = new FileInfo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId));
                        // Only the last signature in the list is validated and updated on this
                        // path.
                        int aux = this.Input.DocumentsToCreate.Signatures.Count - 1;
                        this.Input.DocumentsToCreate.Signatures[aux].ValidationError = SignatureHelper.GetValidationString(
                            SignatureHelper.ValidateEmbeddedSignature(file.FullName, this.Input.DocumentsToCreate.Signatures[aux].Name), this.Input.DocumentsToCreate.Signatures[aux].HasEmbeddedSignature);
                        this.Input.DocumentsToCreate.Signatures[aux].SignedOn = GetSignatureDate(file, this.Input.DocumentsToCreate.Signatures[aux].Name);

                        this.Input.DocumentsToCreate.Signatures[aux].LastValidation = DateTime.UtcNow;
                        // A validation string of "0" means no error; any other value marks the
                        // file as invalid.
                        if (this.Input.DocumentsToCreate.Signatures[aux].ValidationError.CompareTo("0") == 0)
                        {
                            this.Input.DocumentsToCreate.Signatures[aux].IsFileValid = true;
                        }
                        else
                        {
                            this.Input.DocumentsToCreate.Signatures[aux].IsFileValid = false;
                        }
                        // The certificate validity enum is derived from the same validation
                        // string.
                        this.Input.DocumentsToCreate.Signatures[aux].BusinessCertificate.Validity = (Fenlalio.CommonLibrary.Entities.Certificatekb.ValidityEnum)SignatureHelper.GetCertificateValidEnum(this.Input.DocumentsToCreate.Signatures[aux].ValidationError);
                    }
                    else
                    {
                        // Detached case: a fresh GUID-named directory inside the bucket holds the
                        // document and its signature files under their real names while they are
                        // validated. Validation may need the original file names side by side.
                        tempDirectoryName = Guid.NewGuid().ToString();
                        magicBucketTempDir = new DirectoryInfo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], tempDirectoryName));
                        magicBucketTempDir.Create();
                        fileObjectId = string.Concat(docFile.Hash.Replace("-", string.Empty), BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(docFile.Name))).Replace("-", string.Empty));
                        signatureFinalFile = new FileInfo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId));
                        // The document file is moved first, under its own name, so each signature
                        // can be validated next to the content it signs.
                        signatureFinalFile.MoveTo(GetPathInDirectory(magicBucketTempDir, docFile.Name));
                        foreach (Signature signature in this.Input.DocumentsToCreate.Signatures)
                        {
                            fileObjectId = string.Concat(signature.Hash.Replace("-", string.Empty),
                                BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(signature.Name))).Replace("-", string.Empty));

                            var fullNameSign = string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId);
                            // Only XAdES-X signatures get timestamps added. Other signature types
                            // go straight to the move and validation below.
                            if (SignatureHelper.GetSignatureTypeFromFile(fullNameSign) == SignatureHelper.SignatureType.XAdESX)
                            {
                                var dataToTimestampSig = string.Empty;
                                var dataToTimestampSE = string.Empty;
                                // Two separate items are extracted for timestamping, and each one
                                // gets its own timestamp request.
                                SignatureHelper.GetDataToTimestampFromFile(fullNameSign, out dataToTimestampSig, out dataToTimestampSE);

                                // The document's UniqueIdentifier is sent with the timestamp
                                // requests, or its FileId when that identifier is null.
                                var uniqueIde = Input.DocumentsToCreate.UniqueIdentifier ?? Input.DocumentsToCreate.FileId;
                                var retvalSig = TSAHelper.GenerateTSAFromData(providerName,
                                    "TSAEV.16",
                                    CommonSettings.PortalCode, market, CurrentContext.GetCompanyCode(), string.Empty,
                                    dataToTimestampSig, ApplicationNamesEnum.CommonLibrary, CurrentContext.GetCompanyCode(), CurrentContext.GetUserCode(),
                                    uniqueIde, this.Input.DocumentsToCreate.ClassName,
                                    CurrentContext.GetCurrentProcessCodeBuyerSide(), CurrentContext.GetCurrentProcessCodeSupplierSide(), catalogName);

                                var retvalSE = TSAHelper.GenerateTSAFromData(providerName,
                                    "TSAEV.16",
                                    CommonSettings.PortalCode, market, CurrentContext.GetCompanyCode(), string.Empty,
                                    dataToTimestampSE, ApplicationNamesEnum.CommonLibrary, CurrentContext.GetCompanyCode(), CurrentContext.GetUserCode(),
                                    uniqueIde, this.Input.DocumentsToCreate.ClassName,
                                    CurrentContext.GetCurrentProcessCodeBuyerSide(), CurrentContext.GetCurrentProcessCodeSupplierSide(), catalogName);

                                // The provider actually used for the first timestamp replaces the
                                // requested one, and that value is later written into the BT logs.
                                providerName = retvalSig.ProviderName;

                                string timestampHash = string.Empty;
                                string timestampSha1 = string.Empty;
                                string timestampSha2 = string.Empty;
                                SignatureHelper.HashType? signatureTimestampSHA = SignatureHelper.HashType.SHA256;
                                // The timestamp tokens are written into the signature file. This
                                // returns the archive file id and the new hashes, which replace
                                // the signature's stored hash values below.
                                var fileIDArchive = SignatureHelper.SetTimestampDataToFile(ConfigurationManager.AppSettings["MagicBucket"], fullNameSign, signature.Name, retvalSig.Timestamp.TimeStampToken, retvalSE.Timestamp.TimeStampToken, out timestampHash, out timestampSha1);
                                signature.SignatureHash = SignatureHelper.GetSignatureHashFromFile(fullNameSign);
                                signature.Hash = timestampHash;
                                signature.HashSha1 = timestampSha1;
                                signature.HashSha2 = timestampSha2;
                                signature.SHA2Type = DocumentsHelper.GetSHA2TypeEnum(signatureTimestampSHA);


                                signature.FileId = fileIDArchive;
                                // The object id is recomputed from the new hash, so the move below
                                // looks for the signature file under that new bucket name.
                                fileObjectId = string.Concat(signature.Hash.Replace("-", string.Empty), BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(signature.Name))).Replace("-", string.Empty));
                            }
                            signatureFinalFile = new FileInfo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId));
                            signatureFinalFile.MoveTo(GetPathInDirectory(magicBucketTempDir, signature.Name));
                            file = new FileInfo(GetPathInDirectory(magicBucketTempDir, signature.Name));
                            // Embedded and detached signatures use different validators. Both
                            // results are turned into the same validation string by
                            // GetValidationString.
                            if (signature.HasEmbeddedSignature)
                            {
                                signature.ValidationError = SignatureHelper.GetValidationString(SignatureHelper.ValidateEmbeddedSignature(file.FullName, signature.Name), signature.HasEmbeddedSignature);
                            }
                            else
                            {
                                signature.ValidationError = SignatureHelper.GetValidationString(SignatureHelper.ValidateSignature(file.FullName, out revigurationFail), signature.HasEmbeddedSignature);
                            }
                            signature.SignedOn = GetSignatureDate(file, signature.Name);

                            signature.LastValidation = DateTime.UtcNow;
                            if (signature.ValidationError.CompareTo("0") == 0)
                            {
                                signature.IsFileValid = true;
                            }
                            else
                            {
                                signature.IsFileValid = false;
                            }
                        }
                    }
                }

                // Only the detached path leaves this directory set. Its files are moved back to
                // the bucket, each under the object id built from its current hash and name.
                if (magicBucketTempDir != null)
                {
                    fileObjectId = string.Concat(Input.DocumentsToCreate.File.Hash.Replace("-", string.Empty),
                        BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(Input.DocumentsToCreate.File.Name))).Replace("-", string.Empty));
                    signatureFinalFile = new FileInfo(GetPathInDirectory(magicBucketTempDir,
                        Input.DocumentsToCreate.File.Name));
                    signatureFinalFile.MoveTo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId));
                    if (this.Input.DocumentsToCreate.Signatures != null)
                    {
                        foreach (Signature signature in this.Input.DocumentsToCreate.Signatures)
                        {
                            // Signatures whose FileId equals the document's FileId are skipped,
                            // because that file was already moved back as the document.
                            if (signature.FileId.CompareTo(Input.DocumentsToCreate.File.FileId) != 0)
                            {
                                fileObjectId = string.Concat(signature.Hash.Replace("-", string.Empty),
                                    BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(signature.Name))).Replace("-", string.Empty));
                                signatureFinalFile = new FileInfo(GetPathInDirectory(magicBucketTempDir,
                                    signature.Name));
                                signatureFinalFile.MoveTo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], fileObjectId));
                            }
                        }
                    }
                    // Setting the field to null after deleting the directory stops the catch block
                    // from trying to restore files that are already back in the bucket.
                    magicBucketTempDir.Delete();
                    magicBucketTempDir = null;
                }

                if (this.Output.DocumentsPersisted)
                {
                    // The document insert and every owner persist commit together. If Complete is
                    // not reached, disposing the scope rolls all of them back.
                    using (TransactionScope tscope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                    {
                        DocumentGenerated.Repository.Insert(this.Input.DocumentsToCreate);

                        this.Output.CreatedDocuments = this.Input.DocumentsToCreate;
                        if (this.Output.CreatedDocuments.Owners == null)
                        {
                            this.Output.CreatedDocuments.Owners = new CommonLibrary.Entities.EntityList<Owner>();
                        }

                        bool ownersAdded = false;
                        // Caller-supplied owners are linked to the inserted document before being
                        // persisted, then added to the output's owner list.
                        if (this.Input.Owners != null && this.Input.Owners.Count > 0)
                        {
                            foreach (Owner itemOwner in this.Input.Owners)
                            {
                                itemOwner.DocumentOwners = this.Output.CreatedDocuments;
                                itemOwner.Persist();
                                ownersAdded = true;
                            }
                            this.Output.CreatedDocuments.Owners.AddRange(this.Input.Owners);
                        }

                        // When no owner was supplied and the key location is "File", the current
                        // user becomes the owner. The company is added as a second owner when
                        // SaveToCompanyDocs is set. An empty Owners list also leads here.
                        if (!ownersAdded && this.Input.DocumentsToCreate.KeyLocation.CompareTo("File") == 0)
                        {
                            var owner = new Owner();
                            owner.Code = CurrentContext.GetUserCode();
                            owner.OwnerType = "User";
                            owner.DocumentOwners = this.Output.CreatedDocuments;
                            owner.Persist();
                            this.Output.CreatedDocuments.Owners.Add(owner);
                            if (this.Input.DocumentsToCreate.SaveToCompanyDocs)
                            {
                                owner = new Owner();
                                owner.Code = CurrentContext.GetCompanyCode();
                                owner.OwnerType = "Company";
                                owner.DocumentOwners = this.Output.CreatedDocuments;
                                owner.Persist();
                                this.Output.CreatedDocuments.Owners.Add(owner);
                            }
                        }
                        tscope.Complete();
                    }
                    // From here on, fileObjectId holds the stored file's FileId instead of a
                    // bucket object id.
                    fileObjectId = Input.DocumentsToCreate.File.FileId;
                    fileId = Input.DocumentsToCreate.File.Id;

                    var responsible = CurrentContext.GetUserCode();
                    var company = CurrentContext.GetCompanyCode();
                    // System uploads are archived under the configured system user and company
                    // instead of the caller's.
                    if (this.Input.IsSystemUpload != null && this.Input.IsSystemUpload == true)
                    {
                        responsible = CommonSettings.SystemUserCode;
                        company = CommonSettings.SystemCompanyCode;
                    }

                    string docOwnerCode = null;
                    string docOwnerType = null;
                    CommunicationsHelper.ArchiveOperationEnum storageType = CommunicationsHelper.ArchiveOperationEnum.StoreFile;


                    // Owner code and type are filled only for encrypted uploads. "ProcedureReply"
                    // or "Reply" map to "0" and "NegotiationReply" to "1". When several owners
                    // match, the last one in the list wins; when none match, both stay null.
                    if (this.Input.EncryptUploadedFiles != null && this.Input.EncryptUploadedFiles == true)
                    {
                        foreach (Owner owner in this.Output.CreatedDocuments.Owners)
                        {
                            if ("ProcedureReply".CompareTo(owner.OwnerType) == 0 || "Reply".CompareTo(owner.OwnerType) == 0)
                            {
                                docOwnerCode = owner.Code;
                                docOwnerType = 0.ToString();
                            }
                            else if ("NegotiationReply".CompareTo(owner.OwnerType) == 0)
                            {
                                docOwnerCode = owner.Code;
                                docOwnerType = 1.ToString();
                            }
                        }
                    }

                    // The archive message carries the numeric file id, the FileId, validateWithDB
                    // "true", the responsible user and company, the Base64 of the UTF-8 file name,
                    // the size and the owner fields. Both key locations are left empty.
                    string messageArchive = string.Format("<DataFields><fileObjectId>{0}</fileObjectId><fileHashName>{1}</fileHashName><validateWithDB>{2}</validateWithDB><usercode>{3}</usercode><companycode>{4}</companycode><originalKeyLocation>{5}</originalKeyLocation><newKeyLocation>{6}</newKeyLocation><documentUID>{7}</documentUID><fileName>{8}</fileName><fileSize>{9}</fileSize><docUID>{10}</docUID><docType>{11}</docType></DataFields>", fileId.ToString(),
                        fileObjectId, true.ToString().ToLower(), responsible, company, string.Empty,
                        string.Empty, Input.DocumentsToCreate.UniqueIdentifier, Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(Input.DocumentsToCreate.File.Name)),
                        this.Input.DocumentsToCreate.Size, docOwnerCode, docOwnerType);

                    // The Storage value chooses the archive operation. "File" becomes
                    // StoreFileAndEncrypt when encryption was requested, and any unrecognised
                    // value keeps the StoreFile default.
                    if (Input.DocumentsToCreate.File.Storage.CompareTo("File") == 0)
                    {
                        if (Input.EncryptUploadedFiles.HasValue && Input.EncryptUploadedFiles.Value == true)
                        {
                            storageType = CommunicationsHelper.ArchiveOperationEnum.StoreFileAndEncrypt;
                        }
                        else
                        {
                            storageType = CommunicationsHelper.ArchiveOperationEnum.StoreFile;
                        }
                    }
                    else if (Input.DocumentsToCreate.File.Storage.CompareTo("Temp") == 0)
                    {
                        storageType = CommunicationsHelper.ArchiveOperationEnum.StoreTempFile;
                    }
                    else if (Input.DocumentsToCreate.File.Storage.CompareTo("Public") == 0)
                    {
                        storageType = CommunicationsHelper.ArchiveOperationEnum.StorePublicFile;
                    }

                    // The dispatch is asynchronous unless IsAsync is explicitly false. Afterwards
                    // the file's Storage is overwritten with the document's KeyLocation.
                    CommonClientDispatcher.SendToArchive(CurrentContext.GetCompanyCode(), storageType, messageArchive, Input.IsAsync.HasValue ? Input.IsAsync.Value : true);
                    Input.DocumentsToCreate.File.Storage = Input.DocumentsToCreate.KeyLocation;
                    if (this.Input.DocumentsToCreate.Signatures != null)
                    {
                        foreach (Signature signature in this.Input.DocumentsToCreate.Signatures)
                        {
                            // Each signature stored separately from the document gets its own
                            // archive message, with file id "-1", validateWithDB "false" and no
                            // size or owner fields.
                            if (signature.FileId.CompareTo(Input.DocumentsToCreate.File.FileId) != 0)
                            {
                                fileObjectId = signature.FileId;
                                storageType = CommunicationsHelper.ArchiveOperationEnum.StoreFile;
                                messageArchive = string.Format("<DataFields><fileObjectId>{0}</fileObjectId><fileHashName>{1}</fileHashName><validateWithDB>{2}</validateWithDB><usercode>{3}</usercode><companycode>{4}</companycode><originalKeyLocation>{5}</originalKeyLocation><newKeyLocation>{6}</newKeyLocation><documentUID>{7}</documentUID><fileName>{8}</fileName><fileSize>{9}</fileSize><docUID>{10}</docUID><docType>{11}</docType></DataFields>", "-1",
                                    fileObjectId, false.ToString().ToLower(), responsible, company, string.Empty,
                                    string.Empty, signature.UniqueIdentifier, Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(signature.Name)),
                                    string.Empty, string.Empty, string.Empty);

                                if (signature.Storage.CompareTo("File") == 0)
                                {
                                    storageType = CommunicationsHelper.ArchiveOperationEnum.StoreFile;
                                }
                                else if (signature.Storage.CompareTo("Temp") == 0)
                                {
                                    storageType = CommunicationsHelper.ArchiveOperationEnum.StoreTempFile;
                                }
                                else if (signature.Storage.CompareTo("Public") == 0)
                                {
                                    storageType = CommunicationsHelper.ArchiveOperationEnum.StorePublicFile;
                                }

                                CommonClientDispatcher.SendToArchive(CurrentContext.GetCompanyCode(), storageType, messageArchive, Input.IsAsync ?? true);
                            }
                            // Every signature's Storage is set to the key location, including
                            // those not dispatched because they share the document's file.
                            signature.Storage = Input.DocumentsToCreate.KeyLocation;
                        }
                    }

                }



                isSucceed = true;
            }
            catch (Exception ex)
            {
                // The message is kept for the log written in finally. Files left in the temporary
                // directory are returned to the bucket before the exception is rethrown.
                failureReason = ex.Message;
                if (magicBucketTempDir != null)
                {
                    RestoreToBucket(magicBucketTempDir);
                }
                throw;
            }
            finally
            {
                BTLog log = null;
                // The responsible user and company are switched before logging, so system uploads
                // are logged under the system identities.
                if (this.Input.IsSystemUpload != null && this.Input.IsSystemUpload == true)
                {
                    this.ResponsibleUser = CommonSettings.SystemUserCode;
                    this.LoginCompanyCode = CommonSettings.SystemCompanyCode;
                }


                // Both log entries describe the signature at EndIndex. The first is written only
                // when its certificate qualification type is Undefined. The second is written
                // whenever signatures were present, and both record success or failure with the
                // captured reason.
                if (saveEmbeddedSignature)
                {
                    if (this.Input.DocumentsToCreate.Signatures[this.Input.DocumentsToCreate.Signatures.EndIndex].BusinessCertificate.CertificateQualificationType == Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum.Undefined)
                    {
                        log = CreateBTLog("CommonLibrary.Entities.Documents.BusinessTransactions.PersistDocumentListBusinessTransaction", null,
                            this.Input.DocumentsToCreate.Signatures[this.Input.DocumentsToCreate.Signatures.EndIndex].UniqueIdentifier, Input.DocumentsToCreate.Signatures[this.Input.DocumentsToCreate.Signatures.EndIndex].ClassName, providerName);
                        log.Result = isSucceed ? BTResultEnum.Success : BTResultEnum.Failure;
                        log.FailureReason = failureReason;
                        CreateBTLogEntry(log);
                    }

                    log = CreateBTLog("CommonLibrary.Documents.SignDocument", null,
                        this.Input.DocumentsToCreate.Signatures[this.Input.DocumentsToCreate.Signatures.EndIndex].UniqueIdentifier, Input.DocumentsToCreate.Signatures[this.Input.DocumentsToCreate.Signatures.EndIndex].ClassName, providerName);
                    log.Result = isSucceed ? BTResultEnum.Success : BTResultEnum.Failure;
                    log.FailureReason = failureReason;
                    CreateBTLogEntry(log);
                }
            }
            // This runs only after success, because the catch block rethrows.
            EventHelper.FillBusinessTransactionProcessInfo(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext, null, null, Input.DocumentsToCreate.UniqueIdentifier, Input.DocumentsToCreate.ClassName, null);
        }

        /// <summary>
        /// Any failure reading the date is logged and swallowed, and MinValue in UTC is returned
        /// instead. The document's HasEmbeddedSignature flag is passed for every signature.
        /// </summary>
        protected DateTime? GetSignatureDate(FileInfo signatureFile, string signatureName)
        {
            DateTime? signatureDate = DateTime.SpecifyKind(DateTime.MinValue, DateTimeKind.Utc);
            try
            {
                signatureDate = SignatureHelper.GetSignatureDate(signatureFile.FullName, signatureName, this.Input.DocumentsToCreate.HasEmbeddedSignature);
            }
            catch (Exception ex) {
                LogHelper.Instance.Error(ex);
            }
            return signatureDate;
        }

        /// <summary>
        /// Best-effort rollback that moves the document and each signature from the temporary
        /// directory back to its bucket object id. It uses their current hash values. A failed move
        /// is logged and the loop continues, and the directory is deleted only if it ends up empty.
        /// </summary>
        private void RestoreToBucket(DirectoryInfo directory)
        {
            var names = new List<KeyValuePair<string, string>>();
            names.Add(new KeyValuePair<string, string>(this.Input.DocumentsToCreate.File.Name, this.Input.DocumentsToCreate.File.Hash));
            if (this.Input.DocumentsToCreate.Signatures != null)
            {
                foreach (Signature signature in this.Input.DocumentsToCreate.Signatures)
                {
                    names.Add(new KeyValuePair<string, string>(signature.Name, signature.Hash));
                }
            }
            foreach (var item in names)
            {
                try
                {
                    var source = new FileInfo(GetPathInDirectory(directory, item.Key));
                    // Files that were never moved into the directory, or were already moved out,
                    // are skipped.
                    if (source.Exists)
                    {
                        string objectId = string.Concat(item.Value.Replace("-", string.Empty), BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(item.Key))).Replace("-", string.Empty));
                        source.MoveTo(string.Concat(ConfigurationManager.AppSettings["MagicBucket"], objectId));
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Instance.Error(ex);
                }
            }
            try
            {
                // Refresh reloads the directory state after the moves, so Exists and the emptiness
                // check see current data.
                directory.Refresh();
                if (directory.Exists && directory.GetFileSystemInfos().Length == 0)
                {
                    directory.Delete();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Resolves a file name inside the directory and throws ArgumentException when the resolved
        /// path falls outside it. For example, "..\\x.pdf" is rejected.
        /// </summary>
        private static string GetPathInDirectory(DirectoryInfo directory, string fileName)
        {
            // The base path ends in exactly one separator, so a sibling directory such as "abc2"
            // cannot pass the prefix check for "abc". The comparison ignores case.
            string basePath = directory.FullName.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(string.Concat(directory.FullName, "\\", fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name.", "fileName");
            }
            return fullPath;
        }

    }
}
