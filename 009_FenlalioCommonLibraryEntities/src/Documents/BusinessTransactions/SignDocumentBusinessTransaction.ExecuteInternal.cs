/*
 * Implements the signing step for a stored document: it checks the uploaded signature file,
 * timestamps it when needed, records the signature, and sends the file to the archive.
 * ExecuteInternal first guards the input: the file id must resolve inside the configured signature
 * folder, the file must exist and be non-empty, and the target document must exist in the
 * repository. Everything after those guards runs inside one TransactionScope, so the document
 * update, file and signature inserts, archive request and optional log entry commit together or
 * not at all. For XAdES-X signatures the file is first timestamped with both SHA-256 and SHA-1
 * tokens, and the resulting hashes and new file id replace those on the input signature before it
 * is stored. Output.DocumentSigned stays false unless the scope completes.
 */
using System;
using System.Data;
using System.IO;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using File = Fenlalio.CommonLibrary.Entities.Documents.File;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates Sign Document Business Transaction
	/// Description: Facilitates API generation
	/// <br/>Provides the base class to extend, adding/overriding methods for internal execution or event handling
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignDocumentBusinessTransaction : SignDocumentBusinessTransactionGenerated
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransaction"/>
		/// </summary>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
		/// <remarks>Do not use this constructor unless you know what you are doing</remarks>
		public SignDocumentBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransaction"/>
		/// </summary>
        /// <param name="parent">The parent business transaction this BT is being called from</param>
		/// <remarks>To be used by Fenlalio Library base classes only</remarks>
        public SignDocumentBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // The parent must be non-null, since its ApplicationInfo, SessionInfo and ProcessInfo
            // are read before this body runs.
            this.SetEventInfo();
        }

        /// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransaction"/>
		/// </summary>
        /// <param name="btName">The name of the business transaction</param>
		/// <param name="applicationInfo">Runtime information about the application using the API</param>
		/// <param name="sessionInfo">Runtime information about the session using the API</param>
		/// <param name="processInfo">Runtime information about the provider/consumer process it's being called from</param>
        /// <param name="isBillable">Specifies if this API call should be billed</param>
		/// <remarks>Do not use this constructor unless you know what you are doing</remarks>
		public SignDocumentBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// DO NOT FORGET TO CALL BASE METHOD
        /// <br/>Business logic must be implemented on this method, 
        /// it's common transaction logic will be handled by Fenlalio base <see cref="BusinessTransaction.Execute()"/> method
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before any early return, so callers on a rejected request get an
            // output whose DocumentSigned is false rather than a null Output.
            Output = new SignDocumentBusinessTransactionOuput();

            var _catalogName = this.Input.CatalogName;
            var _market = this.Input.Market;
            // This may be replaced by the provider name the timestamp service reports, and its
            // final value ends up in TSReference.
            var _tsaProvider = this.Input.ProviderName;

            //Sign Document

            var _signatureFolder = ConfigurationManager.AppSettings["MagicBucket"];

            // The path is the configured folder string followed directly by the file id, with no
            // separator inserted.
            var _fileName = _signatureFolder + this.Input.Signature.FileId;

            this.Output.DocumentSigned = false;

            // The identifier is recorded before validation, so it is set even when the request is
            // rejected below.
            this.SetDocumentIdentifier(this.Input.Signature.FileId);

            // Rejects ids that are empty, rooted, or climb out of the signature folder with
            // segments such as "..", before any file access is attempted.
            if (!IsWithinFolder(_signatureFolder, this.Input.Signature.FileId))
            {
                return;
            }

            var _file = new FileInfo(_fileName);

            // A missing or zero-length file ends the call with nothing persisted.
            if (!_file.Exists || _file.Length <= 0)
            {
                return;
            }

            // The stored document is reloaded by id, and only selected values from the input
            // document are copied onto it, so other fields in the input are ignored.
            var _signedDocument = DocumentGenerated.Repository.GetById(this.Input.SignedDocument.Id);

            if (_signedDocument == null) { return; }

            // Nothing below is committed unless _ts.Complete() is reached; any exception thrown
            // inside rolls back the persist and insert calls.
            using (var _ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
            {
                String _sha256Data = String.Empty;
                String _sha1Data = String.Empty;

                //Only timestamps the signature if it is a canonical signature
                if (Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetSignatureTypeFromFile(_fileName) == SignatureHelper.SignatureType.XAdESX)
                {
                    var _shaTMP = String.Empty;
                    var _sha1TMP = String.Empty;

                    // Both out values receive digests of the signature data: the first is sent for
                    // the SHA-256 timestamp, the second for the SHA-1 one.
                    Fenlalio.CommonLibrary.Helpers.SignatureHelper.GetDataToTimestampFromFile(_fileName, out _shaTMP, out _sha1TMP);

                    // The two requests differ only in the digest passed, so each yields a separate
                    // timestamp token for the same document.
                    var _tsaDataUsingShaData = TSAHelper.GenerateTSAFromData(_tsaProvider,
                                                                                "TSAEV.16",
                                                                                CommonSettings.PortalCode,
                                                                                _market,
                                                                                BusinessTransaction.CurrentContext.GetCompanyCode(),
                                                                                String.Empty,
                                                                                _shaTMP,
                                                                                (AlneDex.Community.TSA.ApplicationNamesEnum)19,
                                                                                BusinessTransaction.CurrentContext.GetCompanyCode(),
                                                                                BusinessTransaction.CurrentContext.GetUserCode(),
                                                                                _signedDocument.UniqueIdentifier,
                                                                                _signedDocument.ClassName,
                                                                                BusinessTransaction.CurrentContext.GetCurrentProcessCodeBuyerSide(),
                                                                                BusinessTransaction.CurrentContext.GetCurrentProcessCodeSupplierSide(),
                                                                                _catalogName);

                    var _tsaDataUsingSha1Data = TSAHelper.GenerateTSAFromData(_tsaProvider,
                                                                                "TSAEV.16",
                                                                                CommonSettings.PortalCode,
                                                                                _market,
                                                                                BusinessTransaction.CurrentContext.GetCompanyCode(),
                                                                                String.Empty,
                                                                                _sha1TMP,
                                                                                (AlneDex.Community.TSA.ApplicationNamesEnum)19,
                                                                                BusinessTransaction.CurrentContext.GetCompanyCode(),
                                                                                BusinessTransaction.CurrentContext.GetUserCode(),
                                                                                _signedDocument.UniqueIdentifier,
                                                                                _signedDocument.ClassName,
                                                                                BusinessTransaction.CurrentContext.GetCurrentProcessCodeBuyerSide(),
                                                                                BusinessTransaction.CurrentContext.GetCurrentProcessCodeSupplierSide(),
                                                                                _catalogName);

                    // Only the provider reported by the first request is kept; the second
                    // request's provider name is not used.
                    _tsaProvider = _tsaDataUsingShaData.ProviderName;

                    _sha256Data = String.Empty;
                    _sha1Data = String.Empty;

                    // Writes a new file carrying both timestamp tokens into the signature folder
                    // and returns its id, while the out parameters receive the hashes of that new
                    // file.
                    var _timestampedFileId = Fenlalio.CommonLibrary.Helpers.SignatureHelper.SetTimestampDataToFile(_signatureFolder,
                                                                                                                        _fileName,
                                                                                                                        this.Input.Signature.Name,
                                                                                                                        _tsaDataUsingShaData.Timestamp.TimeStampToken,
                                                                                                                        _tsaDataUsingSha1Data.Timestamp.TimeStampToken,
                                                                                                                        out _sha256Data,
                                                                                                                        out _sha1Data);

                    this.Input.Signature.Hash = _sha256Data;
                    this.Input.Signature.HashSha1 = _sha1Data;
                    // Swapping in the timestamped file id here means the signature insert and the
                    // archive request below both refer to the timestamped file, not the uploaded
                    // one.
                    this.Input.Signature.FileId = _timestampedFileId;
                }


                #region Persist Signature Data

                // Only IsSigned is taken from the input document unconditionally; FileId is copied
                // only when a signed file was supplied.
                _signedDocument.IsSigned = this.Input.SignedDocument.IsSigned;

                if (this.Input.SignedFile != null)
                    _signedDocument.FileId = this.Input.SignedDocument.FileId;

                // The document is persisted before the file and signature inserts so that the
                // entities linked to it below refer to the stored row.
                _signedDocument.Persist();

                // SignedFile is optional; when null, no file record is inserted and the document
                // keeps its stored FileId.
                if (this.Input.SignedFile != null)
                {
                    this.Input.SignedFile.DocumentFile = _signedDocument;
                    FileGenerated.Repository.Insert(this.Input.SignedFile);
                }

                // The signature is linked to the reloaded document, not to the input one, before
                // being inserted.
                this.Input.Signature.DocumentSignatures = _signedDocument;

                SignatureGenerated.Repository.Insert(this.Input.Signature);

                #endregion

                // StoreFile is the default and is kept for any KeyLocation other than "Temp" or
                // "Public".
                CommunicationsHelper.ArchiveOperationEnum _operation = CommunicationsHelper.ArchiveOperationEnum.StoreFile;

                //ARCHIVE HANDLING

                var _data = String.Format("<DataFields>" +
                                            "<fileObjectId>{0}</fileObjectId>" +
                                            "<fileHashName>{1}</fileHashName>" +
                                            "<validateWithDB>{2}</validateWithDB>" +
                                            "<usercode>{3}</usercode>" +
                                            "<companycode>{4}</companycode>" +
                                            "<originalKeyLocation>{5}</originalKeyLocation>" +
                                            "<newKeyLocation>{6}</newKeyLocation>" +
                                            "<documentUID>{7}</documentUID>" +
                                            "<fileName>{8}</fileName>" +
                                            "<fileSize>{9}</fileSize>" +
                                            "<docUID>{10}</docUID>" +
                                            "<docType>{11}</docType>" +
                                            "</DataFields>", new[] { "-1",
                                                                    this.Input.Signature.FileId,
                                                                    false.ToString().ToLower(),
                                                                    BusinessTransaction.CurrentContext.GetUserCode(),
                                                                    BusinessTransaction.CurrentContext.GetCompanyCode(),
                                                                    String.Empty,
                                                                    String.Empty,
                                                                    Input.Signature.UniqueIdentifier,
                                                                    Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(this.Input.Signature.Name)),
                                                                    String.Empty,
                                                                    String.Empty,
                                                                    String.Empty});

                // CompareTo is case-sensitive, so "file" or "TEMP" fall through to the default; a
                // null KeyLocation throws here, inside the scope, so nothing commits.
                if (this.Input.SignedDocument.KeyLocation.CompareTo("File") == 0)
                    _operation = CommunicationsHelper.ArchiveOperationEnum.StoreFile;
                else if (this.Input.SignedDocument.KeyLocation.CompareTo("Temp") == 0)
                    _operation = CommunicationsHelper.ArchiveOperationEnum.StoreTempFile;
                else if (this.Input.SignedDocument.KeyLocation.CompareTo("Public") == 0)
                    _operation = CommunicationsHelper.ArchiveOperationEnum.StorePublicFile;

                // The archive request is sent before the scope completes, so a failure here also
                // rolls back the database changes.
                CommonClientDispatcher.SendToArchive(BusinessTransaction.CurrentContext.GetCompanyCode(), _operation, _data, true);

                EventHelper.FillBusinessTransactionProcessInfo(BusinessTransaction.CurrentContext, this.GetCurrentProcessCodeBuyerSide(), this.GetCurrentProcessCodeSupplierSide(), this.Input.Signature, null);

                // Holds the input provider name, or the name returned by the SHA-256 timestamp
                // request when the file was timestamped.
                this.TSReference = _tsaProvider;

                // A log entry is written only for qualified business certificates; other
                // qualification types skip it.
                if (this.Input.Signature.BusinessCertificate.CertificateQualificationType ==
                    Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum.Qualified)
                    this.CreateBTLogEntry(
                        "CommonLibrary.Entities.Documents.BusinessTransactions.SignDocumentBusinessTransaction",
                        null, null, null, null);
                // Completing the scope commits all earlier steps; DocumentSigned is set only after
                // this succeeds.
                _ts.Complete();

                this.Output.DocumentSigned = true;

            }
        }

        /// <summary>
        /// Returns true only when relativeName, resolved against folder, stays under it; an empty
        /// folder means the current directory.
        /// </summary>
        private static bool IsWithinFolder(string folder, string relativeName)
        {
            // Null, empty, or rooted names such as "C:\x" or "/x" are refused outright, since
            // Path.Combine would discard the base for a rooted name.
            if (String.IsNullOrEmpty(relativeName) || Path.IsPathRooted(relativeName))
                return false;

            // The trailing separator makes the prefix test match whole directory names: with base
            // "C:\sig\", the path "C:\sig2\f" does not match.
            var _baseFull = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder)
                                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves "." and ".." segments, so with base "C:\sig\" the name "..\x"
            // becomes "C:\x" and fails the check, while "a\b.xml" becomes "C:\sig\a\b.xml" and
            // passes.
            var _full = Path.GetFullPath(Path.Combine(_baseFull, relativeName));

            // The comparison ignores case, so a difference only in letter case between the base
            // and the resolved path still counts as inside the folder.
            return _full.StartsWith(_baseFull, StringComparison.OrdinalIgnoreCase);
        }
	}

}
