/*
 * Prepares a stored message for signing. It reloads the message by id, resets its sent and signed
 * flags, stamps the current UTC time, optionally replaces the buyer PPI and HTML-decodes the body.
 * It then serializes the message to XML, stores that in the archive and writes the archive's MD5
 * and SHA1 hashes of the file into the message's signed document before persisting the message. An
 * archive client failure is logged and gives a null output message instead of a saved one.
 */
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Services.Archive;
using System;
using System.Net;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions
{
    public class SaveAndSerializeMessageBusinessTransaction : SaveAndSerializeMessageBusinessTransactionGenerated
    {
        public SaveAndSerializeMessageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the parent transaction's application, session and process context.
        /// </summary>
        public SaveAndSerializeMessageBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public SaveAndSerializeMessageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            Output = new SaveAndSerializeMessageBusinessTransactionOuput();
            var message = MessageGenerated.Repository.GetById(Input.MessageId);

            message.isSent = false;
            message.isSigned = false;
            message.MessageDate = DateTime.UtcNow;
            // A null or empty BuyerPPI in the input keeps the stored value.
            if (!string.IsNullOrEmpty(Input.BuyerPPI))
            {
                message.BuyerPPI = Input.BuyerPPI;
            }

            // Decoding runs before serialization, so the archived XML and its hashes reflect the
            // decoded body; for example "&amp;" becomes "&".
            DecodeMessageBody(message);

            var serialized = DeserializeObjects.SerializeObject(message);

            ClientArchive clientArchive = new ClientArchive();
            // For a message with Id 42 the archive name is "Message_42.xml".
            var archiveFileName = string.Format("Message_{0}.xml", message.Id);
            try
            {
                var archiveFileKey = clientArchive.StoreFileFromString(archiveFileName, serialized);
                // The archive computes both hashes over the stored file, which it looks up by the
                // key it returned.
                var hash = clientArchive.GetFileHash(archiveFileKey, SignatureHelperHashType.MD5);
                var hashSHA1 = clientArchive.GetFileHash(archiveFileKey, SignatureHelperHashType.SHA1);

                // An existing signed document is updated in place and keeps its identity. Only a
                // message without one gets a new Document.
                message.SignedMessage = message.SignedMessage == null ? FillSignedDocument(new Document(), serialized, archiveFileName, archiveFileKey, hash, hashSHA1, message.UniqueIdentifier.ToString())
                                                                      : FillSignedDocument(message.SignedMessage, serialized, archiveFileName, archiveFileKey, hash, hashSHA1, message.UniqueIdentifier.ToString());
                // Persisting happens only after the archive calls succeed, so a failed store
                // leaves the flag, date and body changes unsaved.
                message.Persist();
                Output.Message = message;
            }
            catch (ArchiveClientException ace)
            {
                // Only archive client errors are caught here. Any other exception propagates.
                LogHelper.Instance.Error(ace);
                Output.Message = null;
            }
        }

        /// <summary>
        /// Overwrites the document's metadata with the new archive entry. The file and owner list
        /// are replaced with new objects, and the single owner is coded with the message's unique
        /// identifier.
        /// </summary>
        private Document FillSignedDocument(Document document, string serialized, string filename, string fileId, string hash, string hashSHA1, string messageUniqueIdentifer)
        {
            document.Description = "Document of message serialization for Signature";
            document.FileId = fileId;
            document.File = new File
            {
                Description = "File of message serialization for Signature",
                FileId = fileId,
                Hash = hash,
                HashSha1 = hashSHA1,
                Name = filename,
                Storage = "File",
                State = FileStateEnum.Available
            };
            document.IsCompressed = false;
            document.IsEncrypted = false;
            document.IsSigned = false;
            document.KeyLocation = "File";
            document.Name = filename;
            document.State = DocumentStateEnum.Available;
            document.Owners = new EntityList<Common.Owner>
            {
                new Common.Owner
                {
                    Code = messageUniqueIdentifer,
                    Description = "Message",
                    OwnerType = "Message"
                }
            };
            // Size is the character count of the serialized string.
            document.Size = serialized.Length;
            document.Type = "text/xml";
            document.UploadedDateTime = DateTime.UtcNow;
            return document;
        }

        private void DecodeMessageBody(Message message)
        {
            // A null body is left untouched.
            if (message != null && message.MessageBody != null)
            {
                string r = WebUtility.HtmlDecode(message.MessageBody);

                message.MessageBody = r;
            }
        }
    }
}
