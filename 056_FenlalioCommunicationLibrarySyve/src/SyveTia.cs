/*
 * Delivers an incoming XML message to each recipient's message box and sends reception receipts.
 * ProcessItem deserializes the inbox content and resolves a catalog name from the buyer PPI,
 * asking the tendering service if the procedure profile lookup returns none. Each message box then
 * gets its own clone of the message, with an owner side and dossier identifier worked out from the
 * box and sender addresses. The clone is saved and its receipt sent inside one transaction.
 * Afterwards the matching dossier event version is updated, and buyer questions are fanned out to
 * suppliers. CreateReceptionReceipt builds the receipt from the shared message, not the clone.
 */
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Entities.ProcedureProfile.BusinessTransactions;
using AlneDex.BLTemplate.Entities.Tendering;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace Fenlalio.Communication.Library.SyveTia
{
    /// <summary>
    /// The FenlalioMessage communications processor
    /// </summary>
    public class SyveTia : ConsumerAgentBase
    {
        /// <summary>
        /// Processes the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="targetRecipients">The target recipients.</param>
        /// <returns>Proccess Report from Item</returns>
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            // Content not starting with '<' loses exactly one leading character, so any further
            // prefix characters would remain in front of the XML.
            if (!item.ContentData.StartsWith("<", System.StringComparison.Ordinal))
            {
                item.ContentData = item.ContentData.Remove(0, 1);
            }

            Message msg = BaseEntityDeserializer.DeserializeFromXml<Message>(item.ContentData);
            // These settings are made on the shared message before the loop, so every per-box
            // clone carries them.
            msg.MessageState = MessageStateEnum.Sent;
            msg.isPublic = false;

            string catalogName = null;

            ApplicationInfo appInfoFromProcedureProccess = new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = System.DateTime.UtcNow };
            // The lookup runs under the sender's user and company codes taken from the
            // deserialized message.
            using (GetCatalogNameFromProcedureProfileBusinessTransaction btGetCatalogName = new GetCatalogNameFromProcedureProfileBusinessTransaction(appInfoFromProcedureProccess, new SessionInfo { ResponsibleUser = msg.SentByUserCode, LoggedCompanyCode = msg.SentByCompanyCode }, new ProcessInfo()))
            {
                btGetCatalogName.Input = new AlneDex.BLTemplate.Entities.ProcedureProfile.BusinessTransactions.GetCatalogNameFromProcedureProfileBusinessTransactionInput();
                btGetCatalogName.Input.PPIUniqueIdentifier = msg.BuyerPPI;
                btGetCatalogName.Execute();
                catalogName = btGetCatalogName.Output.CatalogName;
            }

            if (string.IsNullOrEmpty(catalogName)) //There is no dossier for this message, because it was sent without any active consents, still we must open the dossier on receive!
            {
                // If the service returns null or a null QueryResult, catalogName stays null or
                // empty and is passed that way into receipt creation.
                using (TenderingServiceClient tenderClient = new TenderingServiceClient())
                {
                    BusinessTransaction bt = new BusinessTransaction(
                        name: "SyveTia",
                        applicationInfo: new ApplicationInfo() { ClientApplicationDateTime = System.DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.SyveTia },
                        sessionInfo: new SessionInfo { ResponsibleUser = msg.SentByUserCode, LoggedCompanyCode = msg.SentByCompanyCode },
                        processInfo: new ProcessInfo { ProcessCode = msg.BuyerPPI, ProcessCodeBuyerSide = msg.BuyerPPI, DocumentIdentifier = msg.UniqueIdentifier.ToString(), DocumentType = msg.ClassName }
                        );
                    var ccRequest = new ContractNoticeInfoByPPIRequestMessage(bt);
                    ccRequest.PPIUniqueIdentifier = msg.BuyerPPI;
                    var response = tenderClient.ContractNoticeInfoByPPI(ccRequest);
                    if (response != null && response.QueryResult != null)
                    {
                        catalogName = response.QueryResult.ProcedureProfileName;
                    }

                }
            }

            // Each recipient must carry a CommunicationPlatformInternalCode field, otherwise First
            // throws; the query is lazy and only runs at the ToList below.
            var availableTargetRecipients = targetRecipients.Select(rec => rec.Fields.First(fld => fld.Name == AddressFieldNameEnum.CommunicationPlatformInternalCode).Value);

            // ToList fixes the box list once, so the loop works over a stable set.
            var l = availableTargetRecipients.GetMessageBoxesInfoFromAddressesToInsertMessage(msg.UniqueIdentifier.ToString(), true).ToList();

            foreach (MessageBox msgBox in l)
            {
                // This is set on the shared message before cloning so the clone for this iteration
                // carries this box's id.
                msg.MessageBoxMessagesId = msgBox.Id;

                // The clone is taken while the message is marked Persisted. The original state is
                // restored right after, so every iteration starts from the same state.
                BaseEntityStateEnum state = msg.RuntimeState;
                msg.RuntimeState = BaseEntityStateEnum.Persisted;
                Message thisMessage = msg.Clone(markAsNew: false);
                msg.RuntimeState = state;

                string compCode = msgBox.MessageBoxOwnerCompanyCode;
                // The company reference is dereferenced directly, so an unknown owner company code
                // stops processing of this and all later boxes.
                string compName = AlneDex.Entities.Marketplace.References.CompanyRef.Repository.GetCompanyRefByCode(compCode).LegalName;
                string userCode = msgBox.MessageBoxOwnerCode;

                if (thisMessage.Attachments != null && thisMessage.Attachments.Count > 0)
                {
                    foreach (Document document in thisMessage.Attachments)
                    {
                        // Any owners that came in with the XML are replaced, leaving each
                        // attachment with exactly one owner that points to this message's
                        // UniqueIdentifier.
                        document.Owners = new EntityList<Owner>();
                        document.Owners.Add(new Owner
                        {
                            Code = thisMessage.UniqueIdentifier.ToString(),
                            Description = "Message Attachment",
                            OwnerType = "Message"
                        });
                    }
                }

                // These defaults survive when none of the branches below assigns them, for example
                // a plain user box with no MessageSide.
                MailOwnerSideEnum mailOwnerSide = MailOwnerSideEnum.Undefined;
                string dossierUniqueIdentifier = null;

                ////////////////////////////////////////////////////////////////////
                // Solve upper side
                ////////////////////////////////////////////////////////////////////
                if (MessageHelper.IsAddressProcessType(msgBox.Address)) //Is buyer side (on new system is buyer or supplier) process (either buyer or supplier)
                {
                    // A process-type box address yields a PPI whose dossier decides the side: a
                    // buyer dossier gives Buyer, any other gives Supplier.
                    string itemPPI = MessageHelper.GetPPIFromMessageBoxAddress(msgBox.Address);
                    var dossier = ProcedureProfileInstance.Repository.GetDossierByPPIUniqueIdentifier(itemPPI);
                    dossierUniqueIdentifier = dossier.UniqueIdentifier;
                    mailOwnerSide = dossier.IsBuyerDossier ? MailOwnerSideEnum.Buyer : MailOwnerSideEnum.Supplier;
                }
                else if (MessageHelper.IsAddressProcessType(thisMessage.From)) //note is on message already the ppi
                {
                    // When the sender is a process, the dossier identifier comes from the
                    // message's ObjectReference and the side stays Undefined.
                    mailOwnerSide = MailOwnerSideEnum.Undefined;
                    dossierUniqueIdentifier = thisMessage.ObjectReference;
                }
                else
                {
                    if (thisMessage.MessageSide != null)
                    {
                        // Only user or company boxes get a side here; any other address type
                        // leaves Undefined and a null dossier identifier.
                        if (MessageHelper.IsAddressUserType(msgBox.Address) || MessageHelper.IsAddressCompanyType(msgBox.Address))
                        {
                            // The owner side is the opposite of the origin: a Supplier-origin
                            // message lands on the Buyer side, and any other origin value lands on
                            // Supplier.
                            switch (thisMessage.MessageSide.Value)
                            {
                                case (MessageOriginSideEnum.Supplier):
                                    mailOwnerSide = MailOwnerSideEnum.Buyer;
                                    break;
                                default:
                                    mailOwnerSide = MailOwnerSideEnum.Supplier;
                                    break;
                            }

                            dossierUniqueIdentifier = thisMessage.ObjectReference;
                        }
                    }
                }

                // The receipt is built from the shared message before the clone's recipients are
                // cleared; it is null when no receipt applies.
                var vrr = CreateReceptionReceipt(msg, catalogName, msgBox, compCode, compName);
                // Only the clone's recipient list is cleared, so the shared message keeps its
                // recipients for later boxes.
                thisMessage.Recipients.Clear();

                // Saving and receipt dispatch share one ambient transaction. If either throws,
                // Complete is skipped and work enlisted in the scope is rolled back. Boxes handled
                // in earlier iterations have already committed.
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
                {
                    using (SaveMessageBusinessTransaction bt = new SaveMessageBusinessTransaction(
                        new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = System.DateTime.UtcNow },
                        new SessionInfo { ResponsibleUser = userCode, LoggedCompanyCode = compCode },
                        new ProcessInfo()
                        ))
                    {
                        bt.Input = new SaveMessageBusinessTransactionInput();
                        bt.Input.Message = thisMessage;
                        bt.Input.MessageConsumer = true;
                        bt.Input.isBeingSentTo = msgBox;
                        bt.Input.OriginatorDossierUniqueIdentifier = dossierUniqueIdentifier;
                        bt.Input.OwnerSide = mailOwnerSide;
                        bt.Execute();
                    }

                    if (vrr != null)
                    {
                        // The receipt always goes to the first target recipient, not to a
                        // recipient matched to this box.
                        var targetRecipient = targetRecipients.FirstOrDefault(); //the receiver of the message is the buyer or supplier
                        CommonClientDispatcher.SendReceipt(targetRecipient, compCode, msg.SentByCompanyCode, vrr);
                    }

                    ts.Complete();
                }

                // This runs after the commit and switches on the shared message's side. A null
                // side or any value other than Buyer or Supplier updates nothing, and both cases
                // skip an empty dossier identifier.
                switch (msg.MessageSide)
                {
                    case (MessageOriginSideEnum.Buyer):
                        if (!string.IsNullOrEmpty(dossierUniqueIdentifier))
                        {
                            ApplicationInfo appInfo = new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = System.DateTime.UtcNow };
                            using (UpdateBuyerDossierEventVersionBusinessTransaction bt = new UpdateBuyerDossierEventVersionBusinessTransaction(appInfo, new SessionInfo { ResponsibleUser = userCode, LoggedCompanyCode = compCode }, new ProcessInfo()))
                            {
                                bt.Input = new UpdateBuyerDossierEventVersionBusinessTransactionInput();
                                bt.Input.BuyerDossierUniqueIdentifier = dossierUniqueIdentifier;
                                bt.Execute();
                            }
                        }
                        break;
                    case (MessageOriginSideEnum.Supplier):
                        if (!string.IsNullOrEmpty(dossierUniqueIdentifier))
                        {
                            ApplicationInfo appInfo = new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = System.DateTime.UtcNow };
                            using (UpdateOpportunityDossierEventVersionBusinessTransaction bt = new UpdateOpportunityDossierEventVersionBusinessTransaction(appInfo, new SessionInfo { ResponsibleUser = userCode, LoggedCompanyCode = compCode }, new ProcessInfo()))
                            {
                                bt.Input = new UpdateOpportunityDossierEventVersionBusinessTransactionInput();
                                bt.Input.OpportunityDossierUniqueIdentifier = dossierUniqueIdentifier;
                                bt.Execute();
                            }
                        }
                        break;
                }

                // A Question without a side is not treated as a buyer question here.
                if (thisMessage.MessageType == MessageTypeEnum.Question && thisMessage.MessageSide == MessageOriginSideEnum.Buyer && mailOwnerSide == MailOwnerSideEnum.Buyer)
                {
                    // Only branch one can reach this, because an owner side of Buyer with a Buyer
                    // origin needs a process box whose dossier is a buyer dossier. The third
                    // branch gives Buyer only for Supplier-origin messages.
                    ICompanyService companyService = ServiceLocator.GetService<ICompanyService>();
                    companyService.DispatchErrorAndOmissionsMessagesToAllSupllier(dossierUniqueIdentifier, thisMessage.Id);
                }
            }

            // Success is reported once for all target recipients, and only if every box was
            // processed without an exception.
            return base.AddSuccessToProcessReportList(targetRecipients);
        }

        /// <summary>
        /// Creates the receipt.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <param name="catalogName">Name of the catalog.</param>
        /// <param name="messageBox">The message box.</param>
        /// <param name="compCode">The comp code.</param>
        /// <param name="compName">Name of the comp.</param>
        /// <returns>A new receipt with the reception information</returns>
        private FenlalioReceipt CreateReceptionReceipt(Message msg, string catalogName, MessageBox messageBox, string compCode, string compName)
        {
            FenlalioReceipt vrr = null;
            // A receipt is made only for Received boxes, judged on the shared message's
            // MessageBoxMessages; in every other case null is returned and no receipt is sent.
            if (msg.MessageBoxMessages.MessageBoxType == MessageBoxTypeEnum.Received)
            {
                // A null ShouldCreateReceipt counts as yes; only an explicit false suppresses the
                // receipt.
                if (msg.ShouldCreateReceipt == null ||
                    msg.ShouldCreateReceipt != null && msg.ShouldCreateReceipt.Value)
                {
                    CreateReceiptHelper crh = new CreateReceiptHelper();

                    var appInfo = new ApplicationInfo { ClientApplicationName = CommonSettings.ApplicationName, ClientApplicationDateTime = System.DateTime.UtcNow };
                    var sessInfo = new SessionInfo { ResponsibleUser = msg.SentByUserCode, LoggedCompanyCode = msg.SentByCompanyCode };
                    var proInfo = new ProcessInfo();

                    // Both sender codes are checked before any repository lookup. A missing one
                    // throws, which aborts the whole item before this box is saved.
                    if (msg.SentByCompanyCode == null)
                    {
                        throw new System.ArgumentNullException("SentByCompanyCode", string.Format("Field value cannot be null in message {0}", msg.UniqueIdentifier));
                    }
                    if (msg.SentByUserCode == null)
                    {
                        throw new System.ArgumentNullException("SentByUserCode", string.Format("Field value cannot be null in message {0}", msg.UniqueIdentifier));
                    }

                    // The buyer company for the receipt comes from the contract notice's managing
                    // authority. When no contract notice exists for the procedure, it falls back
                    // to the company code of the buyer PPI's procedure profile instance.
                    ContractNoticeRef cnr = ContractNoticeRef.Repository.GetContractNoticeRefByRequestUniqueIdentifier(msg.ProcedureUniqueIdentifier);

                    if (cnr != null)
                    {
                        msg.BuyerCompanyNonPersistableForReceipt = cnr.ManagingAuthorityCompanyCode;
                    }
                    else
                    {
                        var ppi = ProcedureProfileInstance.Repository.GetProcedureProfileInstanceByUniqueIdentifier(msg.BuyerPPI);
                        msg.BuyerCompanyNonPersistableForReceipt = ppi.CompanyCode;
                    }
                    // The helper gets the catalog name and the destination company resolved by the
                    // caller; the fields set below then refine the returned receipt.
                    vrr = crh.CreateMessageReceivedReceipt(msg, catalogName, appInfo, sessInfo, proInfo, compCode, compName);
                    vrr.BuyerPPI = msg.BuyerPPI;
                    // A missing SupplierPPI on the message is filled from the box address, which
                    // gives a PPI only for process-type addresses.
                    vrr.SupplierPPI = !string.IsNullOrEmpty(msg.SupplierPPI) ? msg.SupplierPPI : MessageHelper.GetPPIFromMessageBoxAddress(messageBox.Address);
                    vrr.ReceiptSide = msg.MessageSide;

                    // Destination fields carry the box owner's company, so each box gets a receipt
                    // addressed to its own company even though the message is shared.
                    vrr.DestinationCompanyCode = compCode;
                    vrr.DestinationCompanyLegalName = compName;
                }
            }
            return vrr;
        }
    }
}
