/*
 * Finishes publishing a negotiation request from an outbox item. Identifiers and session values
 * are read from the item's XML content and used to build a business transaction. The negotiation
 * request is loaded, its non-data-sheet divisions are pruned to the selected outlines, and the PIM
 * ids of the removed business items are collected. The remaining divisions are serialized as a
 * questionnaire and stored in the public archive, then the tendering service's
 * FinishPublishNegotiation is called. Success or failure becomes a delivery report for the item's
 * first recipient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AlneDex.Archive.Client;
using AlneDex.Entities.Marketplace.Contest;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Communication.Library.PublishRequestDispatcherAgent
{
    public class NegotiationRequestDispatcherAgent : DispatcherAgentBase
    {
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var result = new List<DeliveryReport>();
            var xmlDataDocument = new XmlDocument();
            // Parsing happens before the try block, so these steps throw to the caller instead of
            // producing an error report: a non-OutboxItemGenerated item, malformed XML, a missing
            // element (null indexer result) or a non-numeric negotiationRequestDataId.
            xmlDataDocument.LoadXml(((OutboxItemGenerated)item).ContentData);
            var companyCode = xmlDataDocument["DataFields"]["companycode"].InnerXml;
            var userCode = xmlDataDocument["DataFields"]["usercode"].InnerXml;
            var outboxLastDataId = long.Parse(xmlDataDocument["DataFields"]["negotiationRequestDataId"].InnerXml);
            var negotiationNoticeUid = xmlDataDocument["DataFields"]["negotiationNoticeUID"].InnerXml;
            var negotiationRequestUid = xmlDataDocument["DataFields"]["negotiationRequestUID"].InnerXml;
            var cultureCode = xmlDataDocument["DataFields"]["cultureCode"].InnerXml;
            var languageCode = xmlDataDocument["DataFields"]["languageCode"].InnerXml;
            var processCode = xmlDataDocument["DataFields"]["ppi"].InnerXml;
            var negotiationRequestDocUniqueName = xmlDataDocument["DataFields"]["negotiationRequestDocUniqueName"].InnerXml;
            // Reports are addressed to the item's own first recipient; First throws if the item
            // has no recipients.
            var sentCommunicationAddress = ((OutboxItemGenerated)item).Recipients.First();
            var businessTransactionCode = "FinishPublishNegotiation";
            var appInfo = new ApplicationInfo()
            {
                ClientApplicationDateTime = DateTime.UtcNow,
                ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher
            };
            var sessionInfo = new SessionInfo()
            {
                ResponsibleUser = userCode,
                LoggedCompanyCode = companyCode,
                CultureCode = cultureCode,
                LanguageCode = languageCode
            };
            var businessTransaction = new BusinessTransaction(businessTransactionCode, appInfo, sessionInfo, new ProcessInfo()
            {
                ProcessCode = processCode,
                ProcessCodeBuyerSide = processCode,
                DocumentIdentifier = negotiationRequestUid,
                DocumentType = "AlneDex.Entities.Marketplace.Tendering.NegotiationRequest"
            }, false);
            try
            {
                var negotiationRequest = NegotiationRequest.Repository.GetNegotiationRequestByUniqueIdentifier(negotiationRequestUid);
                negotiationRequest.NegotiationData.ConvertItemsToQuestions();
                var dataSheetSelection = negotiationRequest.NegotiationData.DataSheetSelection;
                var removedPimIds = new CustomList<string>();
                // With no selection, or an empty one, no divisions are pruned and RemovedPimIds is
                // sent empty.
                if (dataSheetSelection != null && dataSheetSelection.Items != null && dataSheetSelection.Items.Count > 0)
                {
                    var selectedItems = new Dictionary<long, DataSheetSelectionItem>();
                    foreach (var item1 in dataSheetSelection.Items)
                    {
                        // Selection items without an OutlineId cannot be matched and are left out
                        // of the lookup.
                        if (item1.OutlineId.HasValue)
                        {
                            // Dictionary.Add throws on a repeated OutlineId; the catch below turns
                            // that into an error report.
                            selectedItems.Add(item1.OutlineId.Value, item1);
                        }
                    }

                    foreach (var container in negotiationRequest.NegotiationData.DataSheetDivisions)
                    {
                        // Containers of type DataSheet are kept whole; only the other division
                        // types are reduced to the selected outlines.
                        if (container.Type != BusinessItemOutlineContainerTypeEnum.DataSheet)
                        {
                            DataSheetSelection.RemoveNonSelectedItemsFromContainer(container, selectedItems);
                            // RemovedIds is read after the removal call, so it reflects what that
                            // call took out of this container.
                            var removedIds = container.Outlines.RemovedIds;
                            if (removedIds != null && removedIds.Count > 0)
                            {
                                foreach (var id in removedIds)
                                {
                                    // Each removed outline id is resolved to its business item,
                                    // and ids with no business item add nothing. For example, if
                                    // outlines 5 and 9 were removed and only 9 resolves, one PIM
                                    // id is sent.
                                    var businessItem = BusinessItem.Repository
                                        .ByBusinessItemOutlineBusinessItem(id);
                                    if (businessItem != null)
                                    {
                                        removedPimIds.Add(businessItem.PimId);
                                    }
                                }
                            }
                        }
                    }
                }

                // Serialized after pruning, so the questionnaire contains only the outlines that
                // were kept.
                var questionnarie = ProcedureProfileHelper.SerializeQuestionnaire(negotiationRequest.NegotiationData
                    .DataSheetDivisions);

                // The archive file is named by the request's unique identifier, and the returned
                // path becomes QuestionnaireFileId.
                var archivePath = StorePublicFileInArchive(negotiationRequest.UniqueIdentifier, questionnarie);

                using (var serviceClient = new TenderingServiceClient())
                {
                    var request = new FinishPublishNegotiationRequestMessage(businessTransaction)
                    {
                        NegotiationNoticeUID = negotiationNoticeUid,
                        QuestionnaireFileId = archivePath,
                        QuestionnaireKeyLocation = "Public",
                        NegotiationRequestDocUniqueName = negotiationRequestDocUniqueName,
                        RemovedPimIds = new CustomListDataContract<string>(removedPimIds)
                    };
                    var response = serviceClient.FinishPublishNegotiation(request);
                    // A null or unsuccessful response is raised as an exception so that it follows
                    // the same error-report path as other failures.
                    if (response == null || !response.Success)
                    {
                        throw new Exception("ERROR Finish Publish Negotiation");
                    }

                    AddSuccessToDeliveryReportList(result, sentCommunicationAddress, AcknowledgeTypeEnum.SENT);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString carries the exception type, message and stack trace into the report.
                AddErrorsToDeliveryReportList(result, sentCommunicationAddress, ex.ToString());
            }
            finally
            {
                // The transaction is disposed whether the service call succeeded or failed.
                businessTransaction.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Stores the bytes through a new ClientArchive under the given name and returns the path
        /// the archive reports.
        /// </summary>
        private string StorePublicFileInArchive(string fileName, byte[] documentFileStreamBuffer)
        {
            var clientArchive = new ClientArchive();
            var filePath = clientArchive.StorePublicFileFromByteArr(fileName, documentFileStreamBuffer);
            return filePath;
        }
    }
}
