/*
 * Resolves a signature, given by its unique identifier, to a local file path an external
 * integration can read, after checking that the caller may access the signed document.
 * ExecuteInternal passes through a chain of guards that each return with ErrorMessage set and
 * HasAccess false: empty identifier, unknown signature, signature without document, and access
 * refused. It then asks the AlneDex archive service to retrieve the file and expects it under the
 * configured Repository folder, named by the signature's FileId. Name, path and length are
 * reported, and exceptions from that final stage become an error message.
 */
#region Usings
using Fenlalio.CommonLibrary.BusinessTransactions;
using System;
using System.Linq;
using System.IO;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Archive;
#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public partial class GetSignatureFilePathExternalIntegrationBusinessTransaction : GetSignatureFilePathExternalIntegrationBusinessTransactionGenerated
    {
        /// <summary>
        /// SetEventInfo runs here after the base constructor has already called it.
        /// </summary>
        public GetSignatureFilePathExternalIntegrationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public GetSignatureFilePathExternalIntegrationBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public GetSignatureFilePathExternalIntegrationBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // Add event info.
            SetEventInfo();
        }

        /// <summary>
        /// This method is called to execute the Business Transaction with the name "Get Signature File Path".
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new GetSignatureFilePathExternalIntegrationBusinessTransactionOuput();
            // HasAccess becomes true only at the very end, once the file is found on disk.
            Output.HasAccess = false;

            // A null or empty identifier stops before any lookup and is not logged.
            if (string.IsNullOrEmpty(Input.SignatureUniqueIdentifier))
            {
                Output.ErrorMessage = string.Format("Signature {0} not found.", Input.SignatureUniqueIdentifier);
                return;
            }

            var signature = SignatureGenerated.Repository.GetByUniqueIdentifier(Input.SignatureUniqueIdentifier);
            if (signature == null)
            {
                LogHelper.Instance.Warn(string.Format("CompanyCode {0} with UserCode {1} tried to download Signature {2} but it doesn't exist.", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier));
                Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} tried to download Signature {2} but it doesn't exist.", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier);
                return;
            }

            var signatureDocument = signature.DocumentSignatures;
            if (signatureDocument == null)
            {
                LogHelper.Instance.Warn(string.Format("CompanyCode {0} with UserCode {1} tried to download Document from Signature {2} but it doesn't exist.", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier));
                Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} tried to download Document from Signature {2} but it doesn't exist.", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier);
                return;
            }

            // Both flags are passed as false, and a null answer from the helper counts as denied
            // through GetValueOrDefault.
            if (!DocumentsHelper.ValidateAccessToDocument(signatureDocument, false, false, this).GetValueOrDefault())
            {
                LogHelper.Instance.Warn(string.Format("CompanyCode {0} with UserCode {1} doesn't have access to Document {2} with FileId {3} from Signature {4}", GetCompanyCode(), GetUserCode(), signatureDocument.UniqueIdentifier, signatureDocument.FileId, Input.SignatureUniqueIdentifier));
                Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} doesn't have access to Document {2} with FileId {3} from Signature {4}", GetCompanyCode(), GetUserCode(), signatureDocument.UniqueIdentifier, signatureDocument.FileId, Input.SignatureUniqueIdentifier);
                return;
            }

            // Only the archive retrieval and the disk check are guarded; failures in the earlier
            // lookups or the access check are not caught here.
            try
            {
                using (var proxy = new ArchiveServiceClient())
                {
                    // Owner codes and owner types are two projections of the same Owners sequence,
                    // so they line up by index.
                    var owners = signature.DocumentSignatures.Owners.Select(o => o.Code).ToArray();
                    var ownerTypes = signature.DocumentSignatures.Owners.Select(o => o.OwnerType).ToArray();

                    // The archive service is asked for the signature's file with the
                    // DocumentsEndpointURL setting. The using block closes the proxy before the
                    // disk is checked.
                    proxy.RetrieveFile(signature.FileId, System.Configuration.ConfigurationManager.AppSettings["DocumentsEndpointURL"], owners, ownerTypes);
                }

                // The path is plain concatenation, so the Repository setting must end with a
                // separator: a setting of Repo\ with FileId 42 gives Repo\42, while Repo alone
                // would give Repo42.
                var filePath = System.Configuration.ConfigurationManager.AppSettings["Repository"] + signature.FileId;
                FileInfo info = new FileInfo(filePath);

                // A retrieval that raised no error but left no file still ends as a failure, with
                // the path included in the message.
                if (!info.Exists)
                {
                    LogHelper.Instance.Warn(string.Format("CompanyCode {0} with UserCode {1} tried to download Signature {2} with FileId {3} but document doesn't exist on path {4}", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier, signature.FileId, filePath));
                    Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} tried to download Signature {2} with FileId {3} but document doesn't exist on path {4}", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier, signature.FileId, filePath);
                    return;
                }
                Output.HasAccess = true;
                Output.FileName = signature.Name;
                Output.FilePath = filePath;
                Output.FileLength = info.Length;
            }
            catch (Exception e)
            {
                // The log gets the FileId and the full messages with stack trace, while the
                // caller's ErrorMessage gets only the company, user and signature identifier.
                LogHelper.Instance.Error(string.Format("CompanyCode {0} with UserCode {1} got an error while trying to download Signature {2} with FileId {3}. StackTrace: {4}", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier, signature.FileId, e.GetAllMessagesAndStackTrace()));
                Output.ErrorMessage = string.Format("CompanyCode {0} with UserCode {1} got an error while trying to download Signature {2}.", GetCompanyCode(), GetUserCode(), Input.SignatureUniqueIdentifier);
            }
        }
    }
}
