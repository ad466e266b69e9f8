/*
 * Resolves a document by its unique identifier and checks that the caller may reach it. It then
 * asks the archive service to retrieve the file and looks for it in the local repository folder,
 * reporting the path, name, size and signature identifiers. Every failure leaves HasAccess false,
 * writes a log entry and puts a message in Output.ErrorMessage rather than throwing. The lookup,
 * access check, archive retrieval and file check run in that order, and each one ends the run on
 * failure. Paths and endpoints come from the AppSettings keys Repository, DocumentsEndpointURL and
 * FTPDownloadURL.
 */
using System;
using System.IO;
using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Entities.Common;



using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using System.Configuration;
using AlneDex.Services.Archive;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
    /// This class implements the structure for the Document entity information download.
    /// </summary>
	public class GetDocumentFilePathExternalIntegrationBusinessTransaction : GetDocumentFilePathExternalIntegrationBusinessTransactionGenerated
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentFilePathExternalIntegrationBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>
        /// <param name="sessionInfo">The Session Information</param>
        /// <param name="processInfo">Extra Information</param>
        public GetDocumentFilePathExternalIntegrationBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo) 
        {

            // Each constructor calls SetEventInfo after the base constructor, so all three paths
            // set up event info the same way.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentFilePathExternalIntegrationBusinessTransaction"/> class.
        /// </summary>
        /// <param name="parent">Indicates the Parent Business Transaction</param>
        public GetDocumentFilePathExternalIntegrationBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            // Takes application, session and process info from the parent, so the child runs under
            // the same context; the parent itself is not kept.
            SetEventInfo();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentFilePathExternalIntegrationBusinessTransaction"/> class.
        /// </summary>
        /// <param name="applicationInfo">Indicates the Application Information</param>        
        /// <param name="sessionInfo">Indicates the SessionInfo</param>       
        /// <param name="processInfo">Indicates the ProcessInfo</param>        
        public GetDocumentFilePathExternalIntegrationBusinessTransaction(string btName, ApplicationInfo applicationInfo,
            SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Checks the access to the requested document, retrieves its file from the archive and
        /// returns the local path, name, size and signatures of the file.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is replaced on each run, so no result from an earlier execution carries over.
            Output = new GetDocumentFilePathExternalIntegrationBusinessTransactionOuput();

            // HasAccess is set true only when the file is found; every early return leaves it
            // false.
            Output.HasAccess = false;

            // A null or empty identifier ends the run before any lookup.
            if (string.IsNullOrEmpty(Input.DocumentUniqueIdentifier))
            {
                Output.ErrorMessage = "Document " + Input.DocumentUniqueIdentifier + " not found.";
                return;
            }

            // A null result means no document has this identifier.
            Document document = DocumentGenerated.Repository.GetByUniqueIdentifier(Input.DocumentUniqueIdentifier);
            if (document == null)
            {
                // The same text goes to the warning log and to the caller.
                LogHelper.Instance.Warn(string.Format(
                    "CompanyCode {0} with UserCode {1} tried to download Document {2} but it doesn't exist.",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier));
                Output.ErrorMessage = string.Format(
                    "CompanyCode {0} with UserCode {1} tried to download Document {2} but it doesn't exist.",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier);
                return;
            }

            //USAR DOCUMENTOS HELPER
            if (DocumentsHelper.ValidateAccessToDocument(document, false, false, this) != true)
            {
                // Reached when ValidateAccessToDocument returns anything but true. The message
                // adds the FileId so the log shows which file was refused.
                LogHelper.Instance.Warn(string.Format(
                    "CompanyCode {0} with UserCode {1} doesn't have access to Document {2} with FileId {3}",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier, document.FileId));
                Output.ErrorMessage = string.Format(
                    "CompanyCode {0} with UserCode {1} doesn't have access to Document {2} with FileId {3}",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier, document.FileId);
                return;
            }

            // Try to downliad of file
            try
            {
                //GET OWNERS FROM DOCUMENT
                string[] ArchiveOwners = document.Owners.Select(o => o.Code).ToArray();
                // Both arrays come from the same Owners sequence in the same order, so index i in
                // each describes the same owner. The archive call receives them as parallel
                // arrays.
                string[] ArchiveOwnerTypes = document.Owners.Select(o => o.OwnerType).ToArray();

                // Retrieve file from Archive
                using (ArchiveServiceClient archive = new ArchiveServiceClient())
                {
                    // Any result other than true is treated as the file not being found. Leaving
                    // the using block by return still disposes the client.
                    if (archive.RetrieveFile(document.FileId, ConfigurationManager.AppSettings["DocumentsEndpointURL"],
                        ArchiveOwners, ArchiveOwnerTypes) != true)
                    {
                        // Both configured URLs are included so the settings used for the attempt
                        // appear in the log.
                        LogHelper.Instance.Error(string.Format(
                            "CompanyCode {0} with UserCode {1} tried to download Document {2}" +
                            " with FileId {3} Document was not found. FTPDownloadURL: {4} | DocumentsEndpointURL: {5}",
                            GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier, document.FileId,
                            ConfigurationManager.AppSettings["FTPDownloadURL"],
                            ConfigurationManager.AppSettings["DocumentsEndpointURL"]));
                        Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} tried to download Document {2}" +
                            " with FileId {3} Document was not found. FTPDownloadURL: {4} | DocumentsEndpointURL: {5}",
                            GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier, document.FileId,
                            ConfigurationManager.AppSettings["FTPDownloadURL"],
                            ConfigurationManager.AppSettings["DocumentsEndpointURL"]);
                        return;
                    }
                }

                // check if the file exists in the repository
                string filePath = ConfigurationManager.AppSettings["Repository"] + document.FileId;
                // The path is a plain concatenation, so the Repository setting must end with a
                // separator: a Repository of /data/files/ and a FileId of 42 give /data/files/42.
                FileInfo fileInfo = new FileInfo(filePath);
                // A missing file is logged as a warning and leaves HasAccess false, even though
                // the archive call succeeded.
                if (!fileInfo.Exists)
                {
                    LogHelper.Instance.Warn(string.Format(
                        "CompanyCode {0} with UserCode {1} tried to download " +
                        "Document {2} with FileId {3} but document doesn't exist on path {4}",
                        GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier, document.FileId,
                        filePath));
                    Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} tried to " +
                        "download Document {2} with FileId {3} but document doesn't exist on path {4}",
                         GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier,
                        document.FileId, filePath);
                }
                else
                {
                    // Add file path to the output
                    Output.HasAccess = true;
                    // The name comes from the document record, not from the file on disk, which is
                    // named after the FileId.
                    Output.FileName = document.Name;
                    Output.FilePath = filePath;
                    // FileInfo.Length is the size in bytes.
                    Output.FileLength = fileInfo.Length;

                    // Get list of signature uids
                    if ((document.Signatures != null) && (document.Signatures.Count > 0))
                    {
                        // Signatures stays null when the document has none; a list is created only
                        // for one or more.
                        Output.Signatures = new CustomList<string>();
                        foreach (var sig in document.Signatures)
                        {
                            Output.Signatures.Add(sig.UniqueIdentifier);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Catches failures from reading the owners, the archive call and the file check.
                // The log keeps every inner message and stack trace, while the caller's message
                // holds only the codes and the identifier.
                LogHelper.Instance.Error(string.Format(
                    "CompanyCode {0} with UserCode {1} got an error while trying " +
                    "to download Document {2} with FileId {3}. StackTrace: {4}",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier,
                    document.FileId, exception.GetAllMessagesAndStackTrace()));
                Output.ErrorMessage = string.Format(
                    "CompanyCode {0} with UserCode {1} got an error while trying to download Document {2}.",
                    GetCompanyCode(), GetUserCode(), Input.DocumentUniqueIdentifier);
            }
        }
    }
}
