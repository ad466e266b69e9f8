/*
 * Handles an inbox item whose content is a PublishRepliesList XML document: it reads five
 * identifiers from its child elements and sends them in one request to the tendering service,
 * under a business transaction built from the item's company and user codes. The outcome is
 * recorded as a report against the first target recipient and returned as a list. The outcome is
 * success, the service's error message, or a thrown exception. The transaction and service client
 * are disposed on every return path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Services.Community.Contracts.Tendering;

namespace Fenlalio.Communication.Library.MessageConsumerAgent
{
    public class PublishBiddersRepliesListConsumerAgent : ConsumerAgentBase
    {
        public override IEnumerable<ProcessReport> ProcessItem(InboxItem item, IEnumerable<CommunicationAddress> targetRecipients)
        {
            List<ProcessReport> proReports = new List<ProcessReport>();

            // Exactly one leading character is dropped, and the change is written back to the item
            // itself. For example, "x<PublishRepliesList>…" becomes "<PublishRepliesList>…". An
            // empty string makes Remove throw.
            if (!item.ContentData.StartsWith("<", StringComparison.Ordinal))
                item.ContentData = item.ContentData.Remove(0, 1);

            string companyCode = item.CompanyCode;
            string userCode = item.UserCode;

            // First throws on an empty sequence, and recipients after the first never receive a
            // report.
            CommunicationAddress ca = targetRecipients.First();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(item.ContentData);

            // Each indexer yields null for a missing element, so an absent node throws here,
            // outside the try block, instead of becoming an error report. InnerXml returns any
            // child markup as well as text.
            string archiveUID = doc["PublishRepliesList"]["RepliesListFileId"].InnerXml;
            string ContractNoticeUID = doc["PublishRepliesList"]["ContractNoticeUID"].InnerXml;
            string RequestUID = doc["PublishRepliesList"]["RequestUID"].InnerXml;
            string ReceiptFileId = doc["PublishRepliesList"]["ReceiptFileId"].InnerXml;
            string PublicMessageFileId = doc["PublishRepliesList"]["PublicMessageFileId"].InnerXml;

            using (BusinessTransaction broker = CreateBusinessTransaction(companyCode, userCode))
            {
                using (TenderingServiceClient tnd = new TenderingServiceClient())
                {
                    PublishRepliesListResponseMessage publishRepliesListResp = null;

                    PublishRepliesListRequestMessage req = new PublishRepliesListRequestMessage(broker)
                    {
                        ArchiveUniqueIdentifier = archiveUID,
                        ContractNoticeUniqueIdentifier = ContractNoticeUID,
                        RequestUniqueIdentifier = RequestUID,
                        ReceiptFileId = ReceiptFileId,
                        PublicMessageFileId = PublicMessageFileId


                    };


                    // A failed service call becomes an error report and returns at once.
                    try
                    {
                        publishRepliesListResp = tnd.PublishRepliesList(req);

                    }
                    catch (Exception ex)
                    {
                        AddErrorsToProcessReportList(proReports, ca, ex);

                        return proReports;
                    }

                    if (publishRepliesListResp != null && publishRepliesListResp.Success)
                    {
                        AddSuccessToProcessReportList(proReports, ca);
                    }
                    else
                    {
                        // A null response has no error message of its own, so a fixed text is
                        // reported instead.
                        AddErrorsToProcessReportList(proReports, ca, publishRepliesListResp != null ? publishRepliesListResp.ErrorMessage : "Error publishing bidders replies list");
                    }

                    return proReports;
                }
            }
        }

        /// <summary>
        /// Builds the transaction with the class name as its description, the current UTC time and
        /// the IntegrationSystem application name. The session carries the item's user as
        /// responsible user and its company as logged company.
        /// </summary>
        private BusinessTransaction CreateBusinessTransaction(string companyCode, string userCode)
        {
            string proccessDescription = "PublishBiddersRepliesListConsumerAgent";

            string user = userCode;
            string company = companyCode;

            ApplicationInfo appInfo = new ApplicationInfo() { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.IntegrationSystem };

            BusinessTransaction boker = new BusinessTransaction(proccessDescription, appInfo,
            new SessionInfo
            {
                ResponsibleUser = user,
                LoggedCompanyCode = company
            },
            new ProcessInfo(),
            false);

            return boker;
        }
    }
}
