/*
 * Builds outbox items for outgoing messages and internal service requests, and persists them so
 * they can be delivered later. The public Send overloads serialize an entity and pass it to the
 * private Send. That method maps each recipient to a MessageBox address, may swap large content
 * for an archive reference through ValidateAndStoreContentData, saves the item through
 * OutboxItemGenerated.Repository and then pushes it to a queue. The other methods address a single
 * BASE or Company recipient, build or accept the content, and call item.Persist(). Every item gets
 * a fresh GlobalIdentifier, and most are created in the Waiting state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Principal;
using System.Xml.Serialization;
using System.IO;

using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;

using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Entities.Configuration;
using Fenlalio.CommonLibrary.Entities.Events;

using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Helper class for use in client code in sending messages
    /// </summary>
    public class CommonClientDispatcher
    {

        /// <summary>
        /// Turns an already serialized payload into a Waiting outbox item addressed to message
        /// boxes, saves it and queues it. isAsyncCall plays no part in what is built here. Callers
        /// pick contentClassName and whether the item gets top priority.
        /// </summary>
        private static bool Send(string senderAddress, EntityList<MessageRecipient> destinationAddresses, string contentData, AcknowledgeTypeEnum acknowledgeType, bool isAsyncCall, ContentTypeEnum contentType, string contentClassName, bool sendWithTopPriority)
        {
            // The sender is a MessageBox address with one Code field that holds the whole
            // senderAddress string, including any colon-separated parts.
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.MessageBox };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderAddress });


            List<CommunicationAddress> addr = new List<CommunicationAddress>();
            CommunicationAddress tempaddrs = null;
            // Each recipient becomes its own MessageBox address keyed by its
            // MessageBoxUniqueIdentifier. An empty list produces an item with no recipients. A
            // null list throws NullReferenceException when the foreach starts.
            foreach (MessageRecipient addrNo in destinationAddresses)
            {
                tempaddrs = new CommunicationAddress();
                tempaddrs.Type = CommunicationAddressTypeEnum.MessageBox;
                tempaddrs.Fields = new EntityList<CommunicationAddressField>();
                tempaddrs.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = addrNo.MessageBoxUniqueIdentifier });
                addr.Add(tempaddrs);
            }

            // Keeps the caller's content type before ValidateAndStoreContentData can change it to
            // ArchiveReference, so OriginalContentType still records what was passed in.
            var contentDataContentClassName = contentType;
            // Each recipient address gets its own new GlobalIdentifier, separate from the item's
            // identifier.
            if (addr != null)
                addr.Each(dest => { dest.GlobalIdentifier = Guid.NewGuid(); }); // generate a guid in order to keep resend idempotency

            string senderCompanyCode;
            // The company code is the second colon-separated part of the sender address, so
            // "MB:C1:7" gives "C1". An address without a colon splits into one element, and the
            // index [1] then throws IndexOutOfRangeException.
            senderCompanyCode = senderAddress.Split(':')[1];

            // If the content is longer than CommonSettings.MaxContentDataSize, contentData becomes
            // the reference returned by the archive and contentType becomes ArchiveReference. If
            // archiving throws ArchiveClientException, both values stay as they were and the full
            // payload is saved inline.
            ValidateAndStoreContentData(ref contentData, ref contentType);

            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = acknowledgeType,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = new EntityList<CommunicationAddress>(),
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = contentType,
                OriginalContentType = contentDataContentClassName,
                ContentClassName = contentClassName,
                ContentData = contentData
            };
            // Priority is only ever raised here. Otherwise the item keeps the default Priority of
            // OutboxItem.
            if (sendWithTopPriority) item.Priority = ItemPriorityEnum.Higher;
            item.Recipients.AddRange(addr);

            // The queue entry refers to the item by item.Id, so the item is saved before it is
            // queued.
            OutboxItemGenerated.Repository.Save(item);

            // Only an item whose State is still Waiting after the save is queued. The queue entry
            // carries the class name, the content (which may be an archive reference), the Id and
            // the priority as an int.
            if (item.State == OutboxStateEnum.Waiting)
                OutboxItemQueueHelper.SendToQueue(item.ContentClassName, item.ContentData, item.Id, (int)item.Priority);

            // Failures from Save or SendToQueue surface as exceptions, so the method never returns
            // false.
            return true;
        }



        /// <summary>
        /// Records an archive request from a company. The only recipient is a BASE address whose
        /// Operation field holds the numeric value of the operation. The content is stored as
        /// given, without the size check, and the item is persisted without being queued
        /// explicitly. isAsync is not used, and exceptions from Persist propagate.
        /// </summary>
        public static bool SendToArchive(string senderCompanyCode, CommunicationsHelper.ArchiveOperationEnum operation, string contentData, bool isAsync = true)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });


            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };
            toCompanyBase.Fields = new EntityList<CommunicationAddressField>();
            // The operation is stored as its integer value in text form, so an enum value of 3 is
            // written as "3".
            toCompanyBase.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Operation, Value = ((int)operation).ToString() });

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.None,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = addr,
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = ContentTypeEnum.NIE,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = "Archive",
                ContentData = contentData
            };
            item.Persist();
            return true;
        }

        /// <summary>
        /// Requests an asynchronous documents zip build. The only recipient is a BASE address whose
        /// Other field holds the numeric documentAsyncType. The content is a DataFields XML
        /// fragment built from the arguments. It is an instance method, unlike most of the class.
        /// </summary>
        public bool EnqueueDocumentsZipCreation(string senderCompanyCode, string usercode, long? id, string uniqueIdentifier, DocumentAsyncTypeEnum documentAsyncType, long docAsyncId, string fileName, string languageCode, string cultureCode, bool isAsyncCall = true)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });


            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };
            toCompanyBase.Fields = new EntityList<CommunicationAddressField>();
            toCompanyBase.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Other, Value = ((int)documentAsyncType).ToString() });

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            // String values are XML-escaped before they are inserted into the content.
            StringBuilder content = new StringBuilder();

            #region string template
            // For company "C1", user "u1", identifier "X", DocAsyncId 5 and file "a&b.zip", the
            // result starts with
            // "<DataFields><companycode>C1</companycode><usercode>u1</usercode><UniqueIdentifier>X</UniqueIdentifier><DocAsyncId>5</DocAsyncId><filename>a&amp;b.zip</filename>".
            content.AppendFormat("<{0}>", "DataFields");
            // SecurityElement.Escape turns the characters <, >, &, " and ' into entities. For null
            // input it returns null, which AppendFormat writes as an empty element.
            content.AppendFormat("<{0}>{1}</{0}>", "companycode", System.Security.SecurityElement.Escape(senderCompanyCode));
            content.AppendFormat("<{0}>{1}</{0}>", "usercode", System.Security.SecurityElement.Escape(usercode));
            content.AppendFormat("<{0}>{1}</{0}>", "UniqueIdentifier", System.Security.SecurityElement.Escape(uniqueIdentifier));
            content.AppendFormat("<{0}>{1}</{0}>", "DocAsyncId", docAsyncId);
            content.AppendFormat("<{0}>{1}</{0}>", "filename", System.Security.SecurityElement.Escape(fileName));
            content.AppendFormat("<{0}>{1}</{0}>", "languageCode", System.Security.SecurityElement.Escape(languageCode));
            content.AppendFormat("<{0}>{1}</{0}>", "cultureCode", System.Security.SecurityElement.Escape(cultureCode));
            // The Id element is written only when id has a value, and it is always the last child.
            if (id.HasValue)
                content.AppendFormat("<{0}>{1}</{0}>", "Id", id);
            content.AppendFormat("</{0}>", "DataFields");
            #endregion 

            // AcknowledgeType is Delivered, whereas SendToArchive uses None.
            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.Delivered,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = addr,
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = ContentTypeEnum.NIE,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = "GenerateDocumentsZip",
                ContentData = content.ToString()
            };

            bool retVal = true;
            // This is the only method here that turns a Persist failure into a false result. Any
            // exception is swallowed without logging.
            try
            {
                item.Persist();
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Sends content unchanged to the service named by ContentClassName "DSTimestampService" on
        /// behalf of a company. No size check is applied, and isAsync is not used.
        /// </summary>
        public static bool SendToDSTimestampService(string senderCompanyCode, string contentData, bool isAsync = true)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });


            // This BASE recipient gets no Fields list at all, unlike the BASE addresses in the
            // other methods.
            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.None,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = addr,
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = ContentTypeEnum.NIE,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = "DSTimestampService",
                ContentData = contentData
            };
            item.Persist();
            return true;
        }

        /// <summary>
        /// Sends the message with default low priority
        /// </summary>
        public static bool Send(string senderAddress, EntityList<MessageRecipient> destinationAddresses, BaseEntity content, AcknowledgeTypeEnum acknowledgeType, bool isAsyncCall = true)
        {
            // Serializes the entity and delegates with NIE content, the entity's ClassName and
            // normal priority.
            var contentData = BaseEntityDeserializer.SerializeEntity(content);
            return Send(senderAddress, destinationAddresses, contentData, acknowledgeType, isAsyncCall, ContentTypeEnum.NIE, content.ClassName, false);
        }

        /// <summary>
        /// Sends the message with High Priority
        /// </summary>
        public static bool SendTopPriorityMessage(string senderAddress, EntityList<MessageRecipient> destinationAddresses, Message message)
        {
            // Acknowledgement is fixed to None, and true is passed for sendWithTopPriority, which
            // sets Priority to Higher.
            var contentdata = BaseEntityDeserializer.SerializeEntity(message);
            return Send(senderAddress, destinationAddresses, contentdata, AcknowledgeTypeEnum.None, true, ContentTypeEnum.NIE, message.ClassName, true);
        }


        /// <summary>
        /// Sends the message with Low Priority
        /// </summary>
        public static bool SendLowPriorityMessage(string senderAddress, EntityList<MessageRecipient> destinationAddresses, Message message)
        {
            // Identical to SendTopPriorityMessage except that sendWithTopPriority is false.
            var contentdata = BaseEntityDeserializer.SerializeEntity(message);
            return Send(senderAddress, destinationAddresses, contentdata, AcknowledgeTypeEnum.None, true, ContentTypeEnum.NIE, message.ClassName, false);
        }


        /// <summary>
        /// Persists a receipt addressed to another company. The sender address is supplied by the
        /// caller. The recipient is a Company address whose Code is receiverCompanycode. Large
        /// content is moved to the archive as in the private Send, but the item is only persisted,
        /// not queued through OutboxItemQueueHelper.
        /// </summary>
        public static bool SendReceipt(CommunicationAddress sender, string companyCode, string receiverCompanycode, BaseEntity content, bool sendWithTopPriority = false)
        {
            var contentData = BaseEntityDeserializer.SerializeEntity(content);

            CommunicationAddress recipient = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company, Fields = new EntityList<CommunicationAddressField>() { new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = receiverCompanycode } } };

            var contentType = ContentTypeEnum.NIE;
            // contentType starts as NIE and becomes ArchiveReference only if the serialized
            // receipt exceeds the size limit and archiving succeeds. OriginalContentType stays NIE
            // either way.
            ValidateAndStoreContentData(ref contentData, ref contentType);
            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.None,
                CompanyCode = companyCode,
                Sender = sender,
                Recipients = new EntityList<CommunicationAddress>(),
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = contentType,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = content.ClassName,
                ContentData = contentData
            };
            // Setting Priority to Higher is the only effect of sendWithTopPriority.
            if (sendWithTopPriority) item.Priority = ItemPriorityEnum.Higher;
            item.Recipients.Add(recipient);

            item.Persist();
            return true;
        }

        /// <summary>
        /// Answers a received message with a receipt. Both arguments must be non-null, otherwise
        /// ArgumentNullException names the missing one.
        /// </summary>
        public static void SendMessageReceipt(Message msg, FenlalioReceipt msgReceipt)
        {
            if (msg == null)
            {
                throw new ArgumentNullException("msg");
            }
            if (msgReceipt == null)
            {
                throw new ArgumentNullException("msgReceipt");
            }

            // The sending company is the one in the current business transaction context. The
            // receipt goes back to the company that sent msg.
            var currentCompanyCode = BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode();
            var senderCompanyCode = msg.SentByCompanyCode;
            CommunicationAddress sender = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company, Fields = new EntityList<CommunicationAddressField>() { new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = currentCompanyCode } } };


            // The current company code is used both as the item's CompanyCode and as the sender
            // address Code.
            SendReceipt(sender, currentCompanyCode, senderCompanyCode, msgReceipt, false);
        }



        /// <summary>
        /// Queues a counter update request. The sender is a User address, and the sole BASE
        /// recipient also carries userCode in its Code field. ContentClassName comes from the
        /// caller. AcknowledgeType is Delivered, and Persist exceptions propagate.
        /// </summary>
        public static bool EnqueueUpdateCounters(string companyCode, string userCode, string contentClassName, int updateInterval, List<CounterTypeEnum> countersToUpdate)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.User };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();
            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = userCode });


            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };
            toCompanyBase.Fields = new EntityList<CommunicationAddressField>();
            toCompanyBase.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = userCode });

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            // Values are concatenated as given. For company "C1", user "u1", interval 5 and
            // counters with values 2 and 4, the content is
            // "<DataFields><companycode>C1</companycode><usercode>u1</usercode><updateInterval>5</updateInterval><CounterList><Counter>2</Counter><Counter>4</Counter></CounterList></DataFields>".
            var content = "<DataFields>" +
                       "<companycode>" + companyCode + "</companycode>" +
                       "<usercode>" + userCode + "</usercode>" +
                       "<updateInterval>" + updateInterval.ToString() + "</updateInterval>" +
                       "<CounterList>";

            // An empty counter list leaves an empty CounterList element, and a null list throws
            // NullReferenceException.
            foreach (var counter in countersToUpdate)
                content = content + "<Counter>" + ((int)counter).ToString() + "</Counter>";

            content += "</CounterList></DataFields>";

            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.Delivered,
                CompanyCode = companyCode,
                Sender = senderAddr,
                Recipients = addr,
                GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                ContentType = ContentTypeEnum.NIE,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = contentClassName,
                ContentData = content
            };
            item.Persist();
            return true;
        }

        /// <summary>
        /// Builds the same shape of item as SendToArchive, with a BASE recipient whose Operation
        /// field holds the operation number. It differs in using ContentClassName "POTService" and
        /// Delivered acknowledgement. It is an instance method, and isAsyncCall is not used.
        /// </summary>
        public bool SendToPot(string senderCompanyCode, CommunicationsHelper.POTOperationEnum operation, string contentData, bool isAsyncCall = true)
        {


            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });


            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };
            toCompanyBase.Fields = new EntityList<CommunicationAddressField>();
            toCompanyBase.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Operation, Value = ((int)operation).ToString() });

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            var acknowledgeType = AcknowledgeTypeEnum.Delivered;
            var contentTypeTest = ContentTypeEnum.NIE;
            var className = "POTService";
            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Waiting,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = acknowledgeType,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = addr,
                GlobalIdentifier = Guid.NewGuid(),
                ContentType = contentTypeTest,
                OriginalContentType = contentTypeTest,
                ContentClassName = className,
                ContentData = contentData
            };

            item.Persist();
            return true;
        }

        /// <summary>
        /// Only content strictly longer than CommonSettings.MaxContentDataSize goes to the archive,
        /// so content exactly at the limit stays inline. A null contentData throws
        /// NullReferenceException on Length, which is not caught because only
        /// ArchiveClientException is handled.
        /// </summary>
        public static void ValidateAndStoreContentData(ref string contentData, ref ContentTypeEnum contentType)
        {
            try
            {
                if (contentData.Length > CommonSettings.MaxContentDataSize)
                {
                    StoreContentData(ref contentData, ref contentType);
                }
            }
            catch (ArchiveClientException ex)
            {
                // we dont stop the flow if save in archive failed. It is just logged
                LogHelper.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Stores the content data in archive
        /// </summary>
        private static void StoreContentData(ref string contentData, ref ContentTypeEnum contentType)
        {
            // The archive entry name is "CommunicationServiceItem." followed by a new GUID. Both
            // ref values change only after StoreNIEData returns, so an exception from it leaves
            // the caller's values untouched.
            var uniqueFile = Guid.NewGuid();
            ClientArchive archiveClient = new ClientArchive();
            contentData = archiveClient.StoreNIEData("CommunicationServiceItem." + uniqueFile.ToString(), contentData);
            contentType = ContentTypeEnum.ArchiveReference;
        }


        /// <summary>
        /// Performs the same archive swap directly on an item's ContentData and ContentType, with
        /// no size check and no exception handling.
        /// </summary>
        public static void StoreContentData(OutboxItem item)
        {
            var uniqueFile = Guid.NewGuid();
            ClientArchive archiveClient = new ClientArchive();
            item.ContentData = archiveClient.StoreNIEData("CommunicationServiceItem." + uniqueFile.ToString(), item.ContentData);
            item.ContentType = ContentTypeEnum.ArchiveReference;
        }

        /// <summary>
        /// Asks for archive files to be marked as unused. The only recipient is a BASE address
        /// whose Operation field holds the literal "MarkUnusedStorage". The method returns true
        /// even when nothing is persisted.
        /// </summary>
        public static bool MarkFilesAsUnusedInArchive(string senderCompanyCode, List<string> fileIds, string extraInfo)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();

            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });


            CommunicationAddress toCompanyBase = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.BASE };
            toCompanyBase.Fields = new EntityList<CommunicationAddressField>();
            toCompanyBase.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Operation, Value = "MarkUnusedStorage" });

            EntityList<CommunicationAddress> addr = new EntityList<CommunicationAddress>();
            addr.Add(toCompanyBase);

            string contentData = string.Empty;

            // An empty fileIds list leaves contentData empty, so no item is created. A null list
            // throws NullReferenceException.
            if (fileIds.Count > 0)
            {
                StringBuilder sbFileIds = new StringBuilder();
                foreach (var fileId in fileIds)
                {
                    sbFileIds.Append("<FileId>" + fileId + "</FileId>");
                }

                // For ids "f1" and "f2" and extra info "x", the content is
                // "<UnusedStorage><ExtraInfo>x</ExtraInfo><FileIds><FileId>f1</FileId><FileId>f2</FileId></FileIds></UnusedStorage>",
                // with values inserted as given.
                contentData = string.Format("<UnusedStorage><ExtraInfo>{0}</ExtraInfo><FileIds>{1}</FileIds></UnusedStorage>", extraInfo, sbFileIds.ToString());
            }

            if (!string.IsNullOrEmpty(contentData))
            {
                OutboxItem item = new OutboxItem()
                {
                    State = OutboxStateEnum.Waiting,
                    Timestamp = DateTime.UtcNow,
                    AcknowledgeType = AcknowledgeTypeEnum.None,
                    CompanyCode = senderCompanyCode,
                    Sender = senderAddr,
                    Recipients = addr,
                    GlobalIdentifier = Guid.NewGuid(), // generate a guid in order to keep resend idempotency
                    ContentType = ContentTypeEnum.NIE,
                    OriginalContentType = ContentTypeEnum.NIE,
                    ContentClassName = "ArchiveMarkUnusedStorage",
                    ContentData = contentData
                };

                item.Persist();
            }

            return true;
        }


        /// <summary>
        /// Records an event as an outbox item with ContentClassName "UnraisedEvent". The event is
        /// serialized with XmlSerializer for its runtime type, so a null event throws before
        /// anything is persisted.
        /// </summary>
        public bool RegisterUnraisedEvent(string senderCompanyCode, EventRaised unraisedEvent)
        {
            CommunicationAddress senderAddr = new CommunicationAddress() { Type = CommunicationAddressTypeEnum.Company };
            senderAddr.Fields = new EntityList<CommunicationAddressField>();
            senderAddr.Fields.Add(new CommunicationAddressField() { Name = AddressFieldNameEnum.Code, Value = senderCompanyCode });

            var eventXml = new StringBuilder();

            // The StringWriter writes into eventXml, so the serialized text is read from the
            // StringBuilder after the writer is disposed.
            using (var sw = new StringWriter(eventXml))
            {
                var serializer = new XmlSerializer(unraisedEvent.GetType());
                serializer.Serialize(sw, unraisedEvent);
                sw.Flush();
            }

            var data_xml = eventXml.ToString();
            var contentData = "" + data_xml;

            // The item is stored directly in the Sent state with null Recipients, unlike every
            // other method here, which creates items as Waiting.
            OutboxItem item = new OutboxItem()
            {
                State = OutboxStateEnum.Sent,
                Timestamp = DateTime.UtcNow,
                AcknowledgeType = AcknowledgeTypeEnum.Delivered,
                CompanyCode = senderCompanyCode,
                Sender = senderAddr,
                Recipients = null,
                GlobalIdentifier = Guid.NewGuid(),
                ContentType = ContentTypeEnum.NIE,
                OriginalContentType = ContentTypeEnum.NIE,
                ContentClassName = "UnraisedEvent",
                ContentData = contentData
            };
            item.Persist();
            return true;
        }
    }
}
