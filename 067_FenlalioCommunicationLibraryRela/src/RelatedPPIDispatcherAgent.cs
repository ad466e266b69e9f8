/*
 * Fans one outbox item out to procedure profile instances (PPIs) that are linked to it, in one of
 * three ways picked by the Operation field of the first recipient. SendItem looks up the related
 * PPIs for each recipient's Identifier inside a single transaction. It then either clones the
 * outbox item per PPI and queues the clones, re-targets a business event into each PPI's event
 * box, or forwards an announcement message to each active PPI's message box. Any exception, or an
 * unknown operation, becomes an error delivery report for every recipient. Otherwise every
 * recipient gets a success report.
 */
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Entities.Helpers;
using AlneDex.Communication.Dispatcher.Client;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.References;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.Communication.Library.DispatcherAgent;
using MarketplaceMessageBoxHelper = AlneDex.Entities.Marketplace.Helpers.MessageBoxHelper;
using EntitiesBaseMessageBoxHelper = Fenlalio.CommonLibrary.EntitiesBase.Helpers.MessageBoxHelper;
using CommonLibraryMessageBoxHelper = Fenlalio.CommonLibrary.Helpers.MessageHelper;

namespace Fenlalio.Communication.Library.RelatedPPIDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent whose only public entry point is SendItem; the private helpers build and
    /// persist the derived outbox items or messages.
    /// </summary>
    public class RelatedPPIDispatcherAgent : DispatcherAgentBase
    {
        #region Properties
        private int? _bulkInsertListSize
        {
            get;
            set;
        }

        /// <summary>
        /// Batch size for the bulk outbox saves in SendBusinessEvent, read once from the
        /// BulkInsertListSize app setting and cached in the backing field. A missing, non-numeric
        /// or non-positive setting gives 500: for "abc", TryParse fails and sets the local to 0,
        /// which fails the &gt; 0 check, so the preset 500 is kept.
        /// </summary>
        public int BulkInsertListSize
        {
            get
            {
                if (!_bulkInsertListSize.HasValue)
                {
                    _bulkInsertListSize = 500;
                    var strBulkInsertListSize = ConfigurationManager.AppSettings["BulkInsertListSize"];
                    if (!string.IsNullOrEmpty(strBulkInsertListSize))
                    {
                        int bulkInsertListSize = 500;
                        int.TryParse(strBulkInsertListSize, out bulkInsertListSize);
                        if (bulkInsertListSize > 0)
                        {
                            _bulkInsertListSize = bulkInsertListSize;
                        }
                    }
                }
                return _bulkInsertListSize.Value;
            }
        }
        #endregion

        /// <summary>
        /// Returns one list of delivery reports covering all targetRecipients, as either all errors
        /// or all successes. Success reports are added only after the transaction scope has
        /// completed.
        /// </summary>
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var deliveryReportList = new List<DeliveryReport>();

            var relatedPPIList = new EntityList<RelatedPPI>();
            try
            {
                #region Read operation enum
                // The operation comes from the first recipient only and applies to every
                // recipient. An empty recipient list makes First throw, and the catch below turns
                // that into the error path.
                var operation = targetRecipients.First().Fields.FirstOrDefault(field => field.Name == AddressFieldNameEnum.Operation);
                if (operation == null || string.IsNullOrEmpty(operation.Value))
                {
                    AddErrorsToDeliveryReportList(deliveryReportList, targetRecipients, "Operation was not specified.");
                    return deliveryReportList;
                }
                // Enum.Parse throws on a value that names no member, which also ends in the catch
                // block rather than the default case.
                var relatedPPIDispatcherOperation = (CommunicationsHelper.RelatedPPIDispatcherOperationEnum)Enum.Parse(typeof(CommunicationsHelper.RelatedPPIDispatcherOperationEnum), operation.Value);
                #endregion

                // All recipients are handled in one ambient transaction. Leaving the scope without
                // Complete, whether by an exception or by the default-case return, rolls back
                // every save made for earlier recipients.
                using (var transactionScope = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    foreach (var recipient in targetRecipients)
                    {
                        #region Fetch related PPI

                        // Single throws unless the recipient has exactly one Identifier field. The
                        // value is the unique identifier of the PPI that owns the related-PPI
                        // links.
                        var identifier = recipient.Fields.Single(fld => fld.Name == AddressFieldNameEnum.Identifier).Value;
                        relatedPPIList = RelatedPPI.Repository.GetRelatedPPIByOwnePPIWithNolock(identifier, null, null);
                        #endregion

                        switch (relatedPPIDispatcherOperation)
                        {
                            case CommunicationsHelper.RelatedPPIDispatcherOperationEnum.CopyOutboxItem:
                                {
                                    #region Operation: PopulateRelatedPPIContactInformation
                                    CopyOutboxItem(item, identifier, relatedPPIList);
                                    #endregion
                                    break;
                                }
                            case CommunicationsHelper.RelatedPPIDispatcherOperationEnum.SendBusinessEvent:
                                {
                                    #region Operation: SendEventBusinessEvent
                                    SendBusinessEvent(item.ContentData, identifier, relatedPPIList);
                                    #endregion
                                    break;
                                }
                            case CommunicationsHelper.RelatedPPIDispatcherOperationEnum.SendAnnouncementMessage:
                                {
                                    #region Operation: SendAccouncementMessage
                                    SendAnnouncementMessage(item, identifier, relatedPPIList);
                                    #endregion
                                    break;
                                }
                            default:
                                // Reports against all target recipients, not just the current one,
                                // and returns before Complete, so the transaction is not
                                // committed.
                                AddErrorsToDeliveryReportList(deliveryReportList, targetRecipients, "Operation not found.");
                                return deliveryReportList;
                        }
                    }
                    transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // The full message chain and stack trace go into each recipient's error report.
                AddErrorsToDeliveryReportList(deliveryReportList, targetRecipients, e.GetAllMessagesAndStackTrace());
                return deliveryReportList;
            }

            AddSuccessToDeliveryReportList(deliveryReportList, targetRecipients);
            return deliveryReportList;
        }

        /// <summary>
        /// Sends the announcement in item.ContentData to every active related PPI as one
        /// buyer-to-supplier message through SendMessageBusinessTransaction. With no related PPIs
        /// at all, nothing is deserialized or sent.
        /// </summary>
        private void SendAnnouncementMessage(OutboxItem item, string ppiUniqueIdentifier, EntityList<RelatedPPI> relatedPPIs)
        {
            if (relatedPPIs.Count > 0)
            {
                var message = BaseEntityDeserializer.DeserializeFromXml<Message>(item.ContentData);
                var activeRelatedPPIs = relatedPPIs.FindAll(obj => obj.State == RelatedPPIStateEnum.Active);
                // The catalog name is derived from the owning PPI and passed to the business
                // transaction as its CatalogName.
                string catalog = ProcedureProfileHelper.GetCatalogName(ppiUniqueIdentifier);

                string procedureProfileUniqueIdentifier = message.ProcedureUniqueIdentifier;
                // The contract notice is found through the message's procedure identifier. Its
                // request message box address is turned into the buyer-to-supplier box address
                // used to look up the buyer's procedure message box.
                var contractNoticeRef = ContractNoticeRef.Repository.GetContractNoticeRefByRequestUniqueIdentifier(procedureProfileUniqueIdentifier);
                var buyerMessageBoxAddress = MarketplaceMessageBoxHelper.GetMessageBoxAddressByStandardAddress(contractNoticeRef.MessageBoxRequestAddress, MessageTypeEnum.BuyerToSupplier);

                var messageBoxFromBuyerSide = EntitiesBaseMessageBoxHelper.GetMessageBox(buyerMessageBoxAddress, MessageBoxTypeEnum.Procedure, null);
                // When no buyer box is found, the message keeps whatever message box and type it
                // carried in the XML.
                if (messageBoxFromBuyerSide != null)
                {
                    message.MessageBoxMessages = messageBoxFromBuyerSide;
                    message.MessageType = messageBoxFromBuyerSide.DefaultMessageType;
                }

                foreach (var relatedPPI in activeRelatedPPIs)
                {
                    // Each recipient box address is built from the related PPI's marketplace code,
                    // PPI, the procedure identifier and its dossier. The friendly name and company
                    // code are then read back out of that address.
                    var messageBoxAddress = CommonLibraryMessageBoxHelper.BuildMessageBoxAddress(relatedPPI.OwnerMarketplaceCode, relatedPPI.PPI, procedureProfileUniqueIdentifier, relatedPPI.DossierUniqueIdentifier, MessageTypeEnum.BuyerToSupplier.ToString());
                    var messageRecipient = new MessageRecipient()
                    {
                        MessageBoxUniqueIdentifier = messageBoxAddress,
                        Friendlyname = MarketplaceMessageBoxHelper.GetMessageBoxFriendlyNameFromMessageBoxAddress(messageBoxAddress),
                        CompanyCode = MarketplaceMessageBoxHelper.GetMessageBoxCompanyCodeFromMessageBoxAddress(messageBoxAddress)
                    };
                    message.Recipients.Add(messageRecipient);
                }
                // The send runs only if the recipient list is non-empty, so a set of links that
                // has no active entry sends nothing.
                if (message.Recipients.Count > 0)
                {
                    #region Send message to target recipients

                    // The process codes and document identifier are all set to the owning PPI's
                    // identifier, and the sender user and company come from the deserialized
                    // message.
                    using (var sendMessageBusinessTransaction = new SendMessageBusinessTransaction(
                        new ApplicationInfo()
                        {
                            ClientApplicationName = ApplicationNamesEnum.Marketplace,
                            ClientApplicationDateTime = DateTime.UtcNow,
                        },
                        new SessionInfo()
                        {
                            ResponsibleUser = message.SentByUserCode,
                            LoggedCompanyCode = message.SentByCompanyCode,
                        },
                        new ProcessInfo()
                        {
                            ProcessCode = ppiUniqueIdentifier,
                            ProcessCodeBuyerSide = ppiUniqueIdentifier,
                            DocumentIdentifier = ppiUniqueIdentifier,
                            DocumentType = "Fenlalio.CommonLibrary.Entities.Messages.Message"
                        }))
                    {
                        sendMessageBusinessTransaction.Input = new SendMessageBusinessTransactionInput();
                        sendMessageBusinessTransaction.Input.Message = message;
                        sendMessageBusinessTransaction.Input.SentByCompanyCode = message.SentByCompanyCode;
                        sendMessageBusinessTransaction.Input.SentByUserCode = message.SentByUserCode;
                        // MarketplaceForwarding is set and no signing user is given for the
                        // forwarded message.
                        sendMessageBusinessTransaction.Input.SignedByUserCode = null;
                        sendMessageBusinessTransaction.Input.MarketplaceForwarding = true;
                        sendMessageBusinessTransaction.Input.CatalogName = catalog;
                        sendMessageBusinessTransaction.Execute();
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Takes the ContentData from the OutboxItem, which contains serialized XML data of the BusinessEvent, to be used by the related PPIs
        /// but the Source details of the BusinessEvent are changed to match the current BusinessEvent
        /// The new BusinessEvents are the sent through the Dispatchers for the related PPIs to be added to their EventBoxes
        /// </summary>
        /// <param name="contentData"></param>
        /// <param name="relatedPPIs"></param>
        private void SendBusinessEvent(string contentData, string ppiUniqueIdentifier, EntityList<RelatedPPI> relatedPPIs)
        {
            var ppi = ProcedureProfileInstance.Repository.GetByUniqueIdentifier(ppiUniqueIdentifier);
            var outBoxList = new EntityList<OutboxItem>();
            var businessEvent = BaseEntityDeserializer.DeserializeFromXml<BusinessEvent>(contentData);
            var belong_to_events = new List<string>()
            {
                EventBoxHelper.GetEventBoxAddress(ppiUniqueIdentifier)
            };

            // The first item carries the event's original XML, untouched, to the owning PPI's
            // event box. It is built before the source fields below are overwritten.
            outBoxList.Add(CreateOutBox(CommunicationAddressTypeEnum.EventBox, AddressFieldNameEnum.Code, businessEvent.AuthorCompanyCode,
                CommunicationAddressTypeEnum.Company, AddressFieldNameEnum.Code, belong_to_events, ContentTypeEnum.Xml,
                businessEvent.ClassName, contentData, AcknowledgeTypeEnum.ReliableAcknowledgement));

            // The items of the related PPIs carry the event serialized again, with these source
            // fields and each PPI's SourceIdentifier.
            businessEvent.SourceClassName = "AlneDex.Entities.Marketplace.Tendering.OpportunityDossier";
            // The translator key comes from the first OpportunityDossier document in the owning
            // PPI's catalog meta model. The same key is used for every related PPI.
            businessEvent.SourceTranslatorKey = ppi.Catalog.MetaModel.Documents.Find(o => o is OpportunityDossier).GetLabelTranslatorKey(ppi.Catalog.MetaModel);

            // When there are no related PPIs, this block is skipped, so not even the owning PPI's
            // item built above is saved.
            if (relatedPPIs.Count > 0)
            {
                // Only related PPIs in the Active or CreatedNotApproved state get an event.
                foreach (var relatedPPI in relatedPPIs.Where(rppi => rppi.State == RelatedPPIStateEnum.Active || rppi.State == RelatedPPIStateEnum.CreatedNotApproved))
                {
                    // The same event object is reused: SourceIdentifier is overwritten on each
                    // pass and the event is serialized again. Each item therefore carries only its
                    // own PPI as the source.
                    businessEvent.SourceIdentifier = relatedPPI.PPI;
                    belong_to_events = new List<string>()
                    {
                        EventBoxHelper.GetEventBoxAddress(relatedPPI.PPI)
                    };
                    outBoxList.Add(CreateOutBox(CommunicationAddressTypeEnum.EventBox, AddressFieldNameEnum.Code, businessEvent.AuthorCompanyCode,
                CommunicationAddressTypeEnum.Company, AddressFieldNameEnum.Code, belong_to_events, ContentTypeEnum.Xml,
                businessEvent.ClassName, businessEvent.SerializeToXml(), AcknowledgeTypeEnum.ReliableAcknowledgement));

                    // Items are flushed in batches so that no list grows past BulkInsertListSize.
                    // The owning PPI's item counts toward the first batch. With a size of 500 and
                    // 1200 matching PPIs, the 1201 items are saved as 500, then 500, then the
                    // remaining 201 below.
                    if (outBoxList.Count >= BulkInsertListSize)
                    {
                        OutboxItem.Repository.BulkSave(outBoxList, false);
                        outBoxList = new EntityList<OutboxItem>();
                    }
                }
                // Saves the last partial batch, if there is one.
                if (outBoxList.Count > 0)
                {
                    OutboxItem.Repository.BulkSave(outBoxList, false);
                }
            }
        }

        /// <summary>
        /// Copies the given outbox Item, which contains serialized XML data of the Message or BusinessEvent, to be used by the related PPIs
        /// but the Destination details of the Message are changed to match the related PPIs
        /// The new Message is the sent through the Dispatchers for the related PPIs to be sent to their Mailboxes
        /// </summary>
        /// <param name="item"></param>
        /// <param name="relatedPPIs"></param>
        private void CopyOutboxItem(OutboxItem item, string ppiUniqueIdentifier, EntityList<RelatedPPI> relatedPPIs)
        {
            // One copy goes to the owning PPI, and one goes to each related PPI whatever its
            // state. All of them are saved in a single call before any is queued.
            var relatedPPIOutboxItemList = new EntityList<OutboxItem>();
            relatedPPIOutboxItemList.Add(CopyOutboxItem(item, ppiUniqueIdentifier));
            foreach (var relatedPPIRef in relatedPPIs)
            {
                relatedPPIOutboxItemList.Add(CopyOutboxItem(item, relatedPPIRef.PPI));
            }
            OutboxItem.Repository.Save(relatedPPIOutboxItemList);

            #region Queue messages
            foreach (var outboxItem in relatedPPIOutboxItemList)
            {
                // Only items still in the New state after the save are queued. The queue entry
                // pairs each copy's Id and priority with the content data of the source item.
                if (outboxItem.State == OutboxStateEnum.New)
                {
                    OutboxItemQueueHelper.SendToQueue(outboxItem.ContentClassName, item.ContentData, outboxItem.Id, (int)(outboxItem.Priority));
                }
            }
            #endregion
        }

        /// <summary>
        /// Clones the item for one target PPI. The clone gets the New state, the current UTC time
        /// and a fresh GlobalIdentifier, and its content class name has every "RelatedPPI|" marker
        /// removed, so "RelatedPPI|X" becomes "X". Each recipient address gets its own new GUID,
        /// and every Identifier field in it is set to the target PPI.
        /// </summary>
        private OutboxItem CopyOutboxItem(OutboxItem item, string identifier)
        {
            var clonedItem = item.Clone(true);
            clonedItem.State = OutboxStateEnum.New;
            clonedItem.Timestamp = DateTime.UtcNow;
            clonedItem.GlobalIdentifier = Guid.NewGuid();
            clonedItem.ContentClassName = item.ContentClassName.Replace("RelatedPPI|", "");
            foreach (var communicationAddress in clonedItem.Recipients)
            {
                communicationAddress.GlobalIdentifier = Guid.NewGuid();
                foreach (var communicationAddressField in communicationAddress.Fields)
                {
                    if (communicationAddressField.Name == AddressFieldNameEnum.Identifier)
                    {
                        communicationAddressField.Value = identifier;
                    }
                }
            }
            return clonedItem;
        }

        /// <summary>
        /// Builds an outbox item through ClientDispatcher, with one sender address holding a single
        /// field and one destination address per entry in senderFieldValues. Despite its name,
        /// senderFieldType sets the field name on the destination addresses, and each destination
        /// gets its own GlobalIdentifier.
        /// </summary>
        private OutboxItem CreateOutBox(CommunicationAddressTypeEnum senderAddressType, AddressFieldNameEnum senderCodeType, string senderCode,
                                                CommunicationAddressTypeEnum destinationAddressType, AddressFieldNameEnum senderFieldType, List<string> senderFieldValues,
                                                ContentTypeEnum contentType, string contentClassName, string contentData,
                                                AcknowledgeTypeEnum acknowledgeType)
        {
            var sender = new CommunicationAddress
            {
                Type = senderAddressType,
                Fields = new EntityList<CommunicationAddressField>()
                                {
                                    new CommunicationAddressField()
                                    {
                                        Name = senderCodeType,
                                        Value =senderCode
                                    }
                                }
            };
            var recipients = new List<CommunicationAddress>();
            CommunicationAddress destination;
            // An empty senderFieldValues list yields an item with no recipients. The callers here
            // always pass a list with one event box address.
            foreach (var senderFieldValue in senderFieldValues)
            {
                destination = new CommunicationAddress
                {
                    Type = destinationAddressType,
                    Fields = new EntityList<CommunicationAddressField>()
                                {
                                    new CommunicationAddressField()
                                    {
                                        Name = senderFieldType,
                                        Value =senderFieldValue
                                    }
                                },
                    GlobalIdentifier = Guid.NewGuid()
                };
                recipients.Add(destination);
            }
            var clientDispatcher = new ClientDispatcher();
            return clientDispatcher.CreateOutboxItem(sender, recipients, contentData, acknowledgeType, true, contentType, contentClassName, false, false, senderCode, string.Empty);
        }
    }
}
