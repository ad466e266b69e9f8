/*
 * Archives or copies a file described by an outbox item and reports the outcome. SendItem reads
 * XML whose DataFields element holds file metadata, and the Operation field of the first recipient
 * selects one ClientArchive call. The boolean result of that call, or an exception thrown inside
 * the try block, becomes a success or error delivery report entry. The three store operations and
 * the exception path also record an upload event through CreateBTLog, which takes the user and
 * company codes parsed from the same XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.ArchiveDispatcherAgent
{
    /// <summary>
    /// Dispatcher that reads archive instructions from the item content instead of sending a
    /// message.
    /// </summary>
    public class ArchiveDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Only the first address in targetRecipients is used, and isAsyncCall is not read here.
        /// Parse failures before the try block (XML, boolean, base64, operation number) throw out
        /// of this method with no report entry.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var targetReturnPathsReport = new List<DeliveryReport>();

            var targetRecipient = targetRecipients.FirstOrDefault();

            //temporary to solve xml problem
            if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
            {
                // Removes exactly one character, so content with two or more characters before the
                // root element still fails in LoadXml. Empty content throws here, and this runs
                // before the recipient check, so the item is changed even when it is then
                // rejected.
                item.ContentData = item.ContentData.Remove(0, 1);
            }

            if (targetRecipient == null)
            {
                var error = "No recipient specified.";
                // targetRecipient is null here and is passed as it is.
                AddErrorsToDeliveryReportList(targetReturnPathsReport, targetRecipient, error);
                return targetReturnPathsReport;
            }

            var fields = targetRecipient.Fields;
            // The field's Value must be an integer; it is parsed further down and cast to
            // ArchiveOperationEnum.
            var archiveOperation = fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.Operation);
            if (archiveOperation == null)
            {
                var error = "Archive operation was not specified.";
                AddErrorsToDeliveryReportList(targetReturnPathsReport, targetRecipient, error);
                return targetReturnPathsReport;
            }

            var xmlData = new XmlDocument();
            // The root element must be DataFields, because every lookup below indexes
            // xmlData["DataFields"] without a null check.
            xmlData.LoadXml(item.ContentData);

            // get file basic info
            var fileHashName = xmlData["DataFields"]["fileHashName"] != null ? xmlData["DataFields"]["fileHashName"].InnerXml : null;

            // fileObjectID is a reference to where the xml can be found it could be the same as the reference integrity tables in cases like logs where we only have one file log per upload
            var fileObjectIdString = xmlData["DataFields"]["fileObjectId"] != null ? xmlData["DataFields"]["fileObjectId"].InnerXml : null;
            // -1 marks an absent or unparsable id.
            var fileObjectId = -1L;
            if (fileObjectIdString != null && !Int64.TryParse(fileObjectIdString, out fileObjectId))
            {
                LogHelper.Instance.Warn(string.Format("Couldn't parse fileObjectIdString. Value was <{0}> for fileHashName <{1}>", fileObjectIdString, fileHashName));
                // TryParse sets the out value to 0 on failure, so it is reset to keep the -1
                // marker.
                fileObjectId = -1;
            }

            // Convert.ToBoolean accepts "true" or "false" in any letter case; other text throws a
            // FormatException outside the try block.
            var validateWithDB = xmlData["DataFields"]["validateWithDB"] != null ? Convert.ToBoolean(xmlData["DataFields"]["validateWithDB"].InnerXml) : false; // doesn't exist mostly in others than document uploads
            var usercode = xmlData["DataFields"]["usercode"] != null ? xmlData["DataFields"]["usercode"].InnerXml : null;
            var companycode = xmlData["DataFields"]["companycode"] != null ? xmlData["DataFields"]["companycode"].InnerXml : null;

            var originalKeyLocation = xmlData["DataFields"]["originalKeyLocation"] != null ? xmlData["DataFields"]["originalKeyLocation"].InnerXml : null;
            var newKeyLocation = xmlData["DataFields"]["newKeyLocation"] != null ? xmlData["DataFields"]["newKeyLocation"].InnerXml : null;
            var fileName = xmlData["DataFields"]["fileName"] != null ? xmlData["DataFields"]["fileName"].InnerXml : null;
            if (!string.IsNullOrEmpty(fileName))
            {
                // The file name arrives as base64 of UTF-8 bytes; for example "YS50eHQ=" decodes
                // to "a.txt".
                fileName = Encoding.UTF8.GetString(Convert.FromBase64String(fileName));
            }
            var timestamp = xmlData["DataFields"]["timestamp"] != null ? xmlData["DataFields"]["timestamp"].InnerXml : null;

            var HashSha1 = xmlData["DataFields"]["HashSha1"] != null ? xmlData["DataFields"]["HashSha1"].InnerXml : null;
            var table = xmlData["DataFields"]["table"] != null ? xmlData["DataFields"]["table"].InnerXml : null;
            var documentUID = xmlData["DataFields"]["documentUID"] != null ? xmlData["DataFields"]["documentUID"].InnerXml : null;

            var fileSizeString = xmlData["DataFields"]["fileSize"] != null ? xmlData["DataFields"]["fileSize"].InnerXml : null;
            Int64 fileSize = -1;
            // Size stays -1 when the field is absent, empty or not a valid Int64.
            if (!string.IsNullOrEmpty(fileSizeString) && !Int64.TryParse(fileSizeString, out fileSize))
            {
                fileSize = -1;
            }

            var archive = new ClientArchive();

            // A number with no matching case reaches default, leaves operationSuccessData false
            // and yields an error report with the default message.
            int operationType = int.Parse(archiveOperation.Value);

            bool operationSuccessData = false;
            // Default error text; CopyToLocation and MoveCorruptFile receive it by ref and can
            // replace it with their own message.
            var errors = "Error storing file in archive.";
            try
            {
                switch ((CommunicationsHelper.ArchiveOperationEnum)operationType)
                {
                    case CommunicationsHelper.ArchiveOperationEnum.StoreFile: // signatures and documents
                        operationSuccessData = archive.StoreFile(fileObjectId, fileHashName, validateWithDB, true); // no existing signatures
                        // The event is logged whether the store succeeded or not, with the result
                        // as its outcome.
                        CreateBTLog(fileObjectId, fileName, fileHashName, documentUID, fileSize, operationSuccessData, usercode, companycode);
                        break;

                    case CommunicationsHelper.ArchiveOperationEnum.StoreTempFile: // only documents
                        operationSuccessData = archive.StoreTempFile(fileHashName, usercode, companycode, validateWithDB);
                        CreateBTLog(fileObjectId, fileName, fileHashName, documentUID, fileSize, operationSuccessData, usercode, companycode);
                        break;

                    case CommunicationsHelper.ArchiveOperationEnum.StorePublicFile: // store in publicly accessible folder
                        operationSuccessData = archive.StorePublicFile(fileHashName, usercode, validateWithDB, true); // no existing signatures
                        CreateBTLog(fileObjectId, fileName, fileHashName, documentUID, fileSize, operationSuccessData, usercode, companycode);
                        break;

                    // Copy, move and backup operations log no upload event unless they throw.
                    case CommunicationsHelper.ArchiveOperationEnum.CopyToLocation:             // documents
                        operationSuccessData = archive.CopyToLocation(fileObjectId, fileHashName, originalKeyLocation, newKeyLocation, ref errors, validateWithDB);
                        break;

                    case CommunicationsHelper.ArchiveOperationEnum.MoveCorruptFile: // for corrupt files so that they can be revoked, particularly used in admin release documents script. To circumvent checks and move the file without issues.
                        operationSuccessData = archive.MoveCorruptFile(fileHashName, ref errors);
                        break;

                    case CommunicationsHelper.ArchiveOperationEnum.StoreBackup: // store a backup
                        operationSuccessData = archive.StoreBackup(fileName);
                        break;

                    case CommunicationsHelper.ArchiveOperationEnum.StoreBackupCreateTimestamp: // store a backup
                        operationSuccessData = archive.StoreBackupCreateTimestamp(fileName, table, HashSha1);
                        break;

                    default:
                        break;
                }
                // A successful operation is acknowledged as Read.
                if (operationSuccessData) {
                    AddSuccessToDeliveryReportList(targetReturnPathsReport, targetRecipient, AcknowledgeTypeEnum.Read);
                }
                else
                {
                    AddErrorsToDeliveryReportList(targetReturnPathsReport, targetRecipient, errors);
                    LogHelper.Instance.Error(errors);
                }
            }

            catch (Exception e)
            {
                AddErrorsToDeliveryReportList(targetReturnPathsReport, targetRecipient, e.ToString());
                // Any exception in the try block records a failed upload event, including for
                // operations that log nothing on the normal path.
                CreateBTLog(fileObjectId, fileName, fileHashName, documentUID, fileSize, false, usercode, companycode);
                LogHelper.Instance.Error(e);
            }

            return targetReturnPathsReport;
        }

        /// <summary>
        /// Records one upload event whose outcome is result, attributed to the given user and
        /// company codes on a default user context.
        /// </summary>
        private void CreateBTLog(long fileObjectId, string fileName, string fileHashName, string documentUID, Int64 fileSize, bool result, string usercode, string companycode) {
            var userContext = Utils.GetDefaultUserContext();
            userContext.UserCode = usercode;
            userContext.CompanyCode = companycode;
            // Placeholder order differs from argument order: hash is {0}, name {1}, size {2}, so
            // the text reads hash, size, then name.
            var btLogeventData = string.Format("File Uploaded: {0}, FileSize: {2}, FileName: {1}", fileHashName, fileName, fileSize);
            // The entity type depends only on fileObjectId: 42 logs as Document, while 0 or the -1
            // marker logs as Signature. documentUID is passed as the entity key and may be null
            // when the XML lacks it.
            EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "Documents.DocumentUpload.Upload", documentUID, fileObjectId > 0 ? "Fenlalio.CommonLibrary.Entities.Documents.Document" : "Fenlalio.CommonLibrary.Entities.Documents.Signature", result ? BTResultDataContract.Success : BTResultDataContract.Failure, null, null, null, btLogeventData, userContext, string.Empty);
        }
    }
}
