/*
 * Turns an inbox item carrying XML into a stored document. ProcessItem deserializes a
 * DocumentReceiver and converts it to a Document. It marks the file, document and signatures as
 * uploaded to "File" storage, sets a company owner and a user owner, takes a MIME type from the
 * Windows registry and persists the result.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.Entities.Marketplace.Helpers;

namespace Fenlalio.Communication.Library.DocumentReceiverConsumerAgent
{
    /// <summary>
    ///     Document receiver consumer agent that stores received documents.
    /// </summary>
    public class DocumentReceiverConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            List<ProcessReport> processReport = new List<ProcessReport>();
            // At most one leading non-'<' character is dropped, and an empty ContentData throws at
            // the index.
            if (!item.ContentData[0].Equals('<'))
                item.ContentData = item.ContentData.Remove(0, 1);
            DocumentReceiver received = BaseEntityDeserializer.DeserializeFromXml<DocumentReceiver>(item.ContentData);
            Document document = EntitiesHelper.TransformDocumentReceiver(received);

            document.KeyLocation = "File";
            // The file and every signature copy KeyLocation, so all of them record the same
            // storage.
            document.File.Storage = document.KeyLocation;
            document.File.State = FileStateEnum.Uploaded;
            document.State = DocumentStateEnum.Uploaded;
            document.HasEmbeddedSignature = received.Document.HasEmbeddedSignature;
            if (document.Signatures != null)
            {
                foreach (Signature signature in document.Signatures)
                {
                    signature.Storage = document.KeyLocation;
                }
            }
            
            Owner owner = new Owner
            {
                Code = item.CompanyCode,
                OwnerType = "Company"
            };
            Owner owner2 = new Owner
            {
                Code = received.Username,
                OwnerType = "User"
            };

            // A new list replaces any owners the transform may have set.
            document.Owners = new EntityList<Owner>();
            document.Owners.Add(owner);
            document.Owners.Add(owner2);
            document.Type = GetMimeType(document.Name);
            document.UploadedDateTime = System.DateTime.UtcNow;
            
            document.Persist();

            // First() throws on an empty recipient list, and recipients after the first get no
            // report.
            processReport.Add(new ProcessReport { RecipientIdentifier = targetRecipients.First().GlobalIdentifier, HasErrors = false });
            return processReport;
        }

        private string GetMimeType(string fileName)
        {
            string mimeType = "application/unknown";
            // For example, "report.PDF" becomes ".pdf", which is opened as a subkey of
            // HKEY_CLASSES_ROOT. A missing key or a missing "Content Type" value keeps
            // "application/unknown".
            string ext = System.IO.Path.GetExtension(fileName).ToLower();
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);
            if (regKey != null && regKey.GetValue("Content Type") != null)
            {
                mimeType = regKey.GetValue("Content Type").ToString();
            }
            return mimeType;
        }
    }
}
