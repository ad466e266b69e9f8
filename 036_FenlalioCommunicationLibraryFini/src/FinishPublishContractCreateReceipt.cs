/*
 * Processes a generated inbox item whose XML content names a contract notice, a procedure request,
 * a user and a company. Inside a business transaction it loads the procedure request, asks the
 * tendering service for the contract notice and rejects it unless it is published, then fetches
 * the notice's document list. It builds a receipt from the serialized request and those documents,
 * and queries contract notice references by the notice code. The notice lookup must come first
 * because its Id drives the document list call. A thrown exception ends processing without a
 * success report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using AlneDex.BLTemplate.Entities;
using AlneDex.BLTemplate.Entities.Helpers;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.Services.Community.Contracts.Tendering;

namespace Fenlalio.Communication.Library.FinishPublishContractCreateReceiptConsumerAgent
{
    /// <summary>
    /// Consumer agent whose ProcessItem handles one inbox item and returns success reports for the
    /// given target recipients.
    /// </summary>
    public class FinishPublishContractCreateReceipt : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            var inboxItemDocument = new XmlDocument();
            // The cast fails for any item that is not an InboxItemGenerated, and the content must
            // be XML with a DataFields root element.
            inboxItemDocument.LoadXml(((InboxItemGenerated)item).ContentData);

            // Each XmlNode indexer returns null for a missing child element, so an absent field
            // throws a NullReferenceException here rather than yielding an empty string.
            var contractNoticeUid = inboxItemDocument["DataFields"]["contractNoticeUID"].InnerXml;
            var requestUid = inboxItemDocument["DataFields"]["requestUID"].InnerXml;
            var userCode = inboxItemDocument["DataFields"]["usercode"].InnerXml;
            var companyCode = inboxItemDocument["DataFields"]["companycode"].InnerXml;
            

            const string processName = "FinishPublishContractCreateReceipt";

            // The transaction carries the user and company taken from the item's XML and
            // identifies the request as the document being processed; the using block disposes it
            // even when a later step throws.
            using (var transaction = new BusinessTransaction(processName, new ApplicationInfo
            {
                ClientApplicationDateTime = DateTime.UtcNow,
                ClientApplicationName = ApplicationNamesEnum.FakeDocumentsProcessor
            }, new SessionInfo
            {
                ResponsibleUser = userCode,
                LoggedCompanyCode = companyCode
            }, new ProcessInfo
            {
                DocumentIdentifier = requestUid,
                DocumentType = typeof(ProcedureRequest).ToString()
            }))
            {
                {
                    // First throws when the item has no recipients, which stops processing before
                    // any service call.
                    var fallbackCommunicationAddress = ((InboxItemGenerated)item).Recipients.First();

                    // 0. Get ProcedureRequest
                    var procedureRequest = ProcedureRequest.Repository.GetByUniqueIdentifier(requestUid);

                    GetContractNoticeInfoByUniqueIdentifierResponseMessage contractCreateRequestMessage;
                    using (var client = new TenderingServiceClient())
                    {
                        // Unlike the transaction, service requests run as the configured system
                        // user under the item's own company code, tagged with the request's PPI.
                        contractCreateRequestMessage = client.GetContractNoticeInfoByUniqueIdentifier(new GetContractNoticeInfoByUniqueIdentifierRequestMessage(new RequestMessageInfo
                        {
                            ApplicationName = CommonSettings.ApplicationName,
                            CompanyCode = item.CompanyCode,
                            UserCode = CommonSettings.SystemUserCode,
                            ProcessCodeBuyerSide = procedureRequest.PPI,
                            DocumentIdentifier = requestUid
                        })
                        {
                            UniqueIdentifier = contractNoticeUid
                        });
                    }

                    if (contractCreateRequestMessage != null)
                    {
                        // States below 50 count as unpublished: a BaseState of 49 throws, while 50
                        // passes. A null response skips this check.
                        if (contractCreateRequestMessage.QueryResult.BaseState < 50) throw new Exception("Contract Notice is not published!");
                    }

                    ContractNoticeGetDocumentListResponseMessage getContractNoticeDocuments;
                    using (var client = new TenderingServiceClient())
                    {
                        getContractNoticeDocuments = client.ContractNoticeGetDocumentList(new ContractNoticeGetDocumentListRequestMessage(new RequestMessageInfo
                        {
                            ApplicationName = CommonSettings.ApplicationName,
                            CompanyCode = item.CompanyCode,
                            UserCode = CommonSettings.SystemUserCode,
                            ProcessCodeBuyerSide = procedureRequest.PPI,
                            DocumentIdentifier = requestUid
                        })
                        {
                            // The Id from the first response links the notice lookup to its
                            // document list.
                            ContractNoticeId = contractCreateRequestMessage.QueryResult.Id
                        });
                    }

                    // The receipt is created only after the notice passed the published check and
                    // its documents were fetched.
                    CreateReceipt(contractNoticeUid, procedureRequest, getContractNoticeDocuments.ContractNoticeDocuments);


                    // Force copy contract notice to marketplace
                    ForceCopyContractNoticeToMarketplace(contractNoticeUid);
                    
                    
                    // 5. Add Success to Process Report List
                    return AddSuccessToProcessReportList(targetRecipients);
                }
            }
        }

        private static void CreateReceipt(string contractNoticeUID,ProcedureRequest procedureRequest, CustomListDataContract<DocumentDataContract> contractNoticeDocuments)
        {
            // The request's default-configured XML serialization becomes the receipt content as a
            // byte array; the stream is closed once its bytes are copied out.
            var memoryStream = new MemoryStream();
            procedureRequest.SerializeToXml(memoryStream, procedureRequest.GetDefaultXmlSerializationConfigurationBase());
            var receiptContent = memoryStream.ToArray();
            memoryStream.Close();

            // The catalog name is resolved from the request's PPI and passed along with the
            // receipt.
            var catalogName = ProcedureProfileHelper.GetCatalogName(procedureRequest.PPI);

            // The helper receives the request, its serialized bytes, the notice UID and the notice
            // documents converted by the documents service adapter.
            var createReceiptHelper = new CreateReceiptHelper();
            createReceiptHelper.CreateProcedureSubmitReceipt(procedureRequest, receiptContent, 
                contractNoticeUID, DocumentsServiceAdapter.Transform(contractNoticeDocuments), catalogName);
        }

        private void ForceCopyContractNoticeToMarketplace(string contractNoticeCode)
        {
            // The repository lookup takes a collection, so the single code is wrapped in a
            // one-element list; the returned references are not used here.
            var codes = new List<string>() {contractNoticeCode};

            ContractNoticeRef.Repository.GetContractNoticeRefsByCode(codes);
        }
    }
}
