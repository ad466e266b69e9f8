/*
 * Reads a FenlalioReceipt from an inbox item's XML, fetching the XML from the archive when the
 * content is a reference key. It then saves the receipt, links its file attachments to the saved
 * documents' ids and saves it again. This happens only when a user named "SYSTEM" exists;
 * otherwise an error is reported. A received Details receipt also triggers an event log entry in
 * the name of the executing user and company. Exactly one report is returned, tied to the item's
 * first recipient.
 */
using AlneDex.Archive.Client;
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Fenlalio.Communication.Library.LordeTra
{
    public class FenlalioReceiverReceiptConsumerAgent : ConsumerAgentBase
    {

        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            List<ProcessReport> reports = new List<ProcessReport>();

            string strContent = item.ContentData;
            // A prefixed value is an archive key: the stored bytes are fetched and decoded as
            // UTF-8 so the XML reader always gets text.
            if (strContent.StartsWith("CommunicationServiceItem."))
            {
                ClientArchive archive = new ClientArchive();
                byte[] itemData = archive.RetrieveNIEData(strContent);
                UTF8Encoding utf8Encoding = new UTF8Encoding();
                strContent = utf8Encoding.GetString(itemData);
            }

            FenlalioReceipt receipt = new FenlalioReceipt();
            // Fragment conformance lets the reader accept content without a single root element;
            // whitespace and comments are skipped so only real nodes are visited.
            XmlReaderSettings readerSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Fragment,
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            using (var reader = XmlReader.Create(new StringReader(strContent), readerSettings))
            {
                // Parse the XML
                while (reader.Read())
                {
                    // Every element with this exact type name is read into the same receipt
                    // object. If none is found, the receipt stays as constructed and is still
                    // persisted below.
                    if (reader.Name.Equals("Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioReceipt")
                        && reader.NodeType == XmlNodeType.Element)
                        receipt.DeserializeFromXml(reader);
                }

                // The using block would also dispose the reader; this Close just ends it
                // explicitly.
                reader.Close();
            }

            // The user name is the literal "SYSTEM" here, not the configured system user code.
            var getUserQuery = new GetUserRefByNameQueryParameters()
            {
                InputString = "SYSTEM"
            };
            var userResult = UserRef.Repository.GetUserRefByName(getUserQuery);

            if (userResult.Count > 0)
            {
                var systemUser = UserRef.Repository.GetById(userResult.ElementAt(0).Id);
                // Saving first gives the documents their ids, which UpdateReceiptAttachments needs
                // to resolve attachment links.
                receipt.Persist();
                UpdateReceiptAttachments(receipt);

                // The event is logged only when both conditions hold, e.g. a Details receipt with
                // event Received; any other pair is only persisted.
                if (receipt.DocumentType == DocumentTypeEnum.Details && receipt.ReceiptEvent == ReceiptEventEnum.Received)
                {
                    // The default context is overwritten with the receipt's executing user and
                    // company, so the event is recorded under them.
                    var transactionInfo = Utils.GetDefaultUserContext();
                    transactionInfo.UserCode = receipt.UserThatExecute;
                    transactionInfo.CompanyCode = receipt.CompanyThatExecute;

                    // The receipt side is passed as text when it has a value and as null
                    // otherwise.
                    EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(), "CommonLibrary.Events.ProcessReceiptEvent.ReceivedMessage", receipt.UniqueIdentifier, receipt.ClassName, BTResultDataContract.Success, null, receipt.BuyerPPI, receipt.SupplierPPI, receipt.ReceiptSide.HasValue ? receipt.ReceiptSide.ToString() : null, transactionInfo, receipt.ProviderName);
                }

                reports.Add(new ProcessReport
                {
                    ErrorMessage = "Succeded",
                    HasErrors = false,
                    RecipientIdentifier = item.Recipients[0].GlobalIdentifier
                });
            }
            else
            {
                reports.Add(new ProcessReport
                {
                    ErrorMessage = "Cant find userRef SYSTEM.",
                    HasErrors = true,
                    RecipientIdentifier = item.Recipients[0].GlobalIdentifier
                });
            }

            return reports;

        }

        /// <summary>
        /// Zeruje id pokwitowania i wszystkich powiazanych encji
        /// </summary>
        static FenlalioReceipt CreateNewIds(FenlalioReceipt receipt)
        {
            // Changes the receipt in place and returns the same instance. File and
            // BusinessCertificate are null-checked, while Documents, Signatures, Owners and
            // ReceiptOwners are iterated directly and must not be null.
            receipt.Id = 0;

            foreach (Document document in receipt.Documents)
            {
                document.Id = 0;
                if (document.File != null)
                {
                    document.File.Id = 0;
                }

                foreach (Signature signature in document.Signatures)
                {
                    signature.Id = 0;
                    if (signature.BusinessCertificate != null)
                    {
                        signature.BusinessCertificate.Id = 0;
                    }
                }

                foreach (Owner owner in document.Owners)
                {
                    owner.Id = 0;
                }
            }

            foreach (Owner owner in receipt.ReceiptOwners)
            {
                owner.Id = 0;
            }

            return receipt;
        }

        /// <summary>
        /// After we Persist desserialized FenlalioReceipt we need to update Attachments (We have to do that, becouse there was no Ids of Documents)
        /// </summary>
        public static void UpdateReceiptAttachments(FenlalioReceipt receipt)
        {
            // Only File attachments are relinked: ItemId is set to the Id of the first document
            // whose FileId equals the attachment's ItemUniqueIdentifier. Other attachment types
            // keep their ItemId.
            foreach (var attachment in receipt.Attachments)
            {
                if (attachment.AttachmentType == AttachmentTypeEnum.File)
                    attachment.ItemId = receipt.Documents.Find(d => d.FileId == attachment.ItemUniqueIdentifier).Id;
            }
            // The second save stores the ItemIds set above, which could not be known before the
            // first save.
            receipt.Persist();
        }

    }
}
