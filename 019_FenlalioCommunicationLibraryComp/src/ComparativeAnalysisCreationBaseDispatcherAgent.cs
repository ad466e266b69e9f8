/*
 * Runs the comparative-analysis creation step for one outbox item. It reads the company, user,
 * analysis id, analysis UID and process code from the item's DataFields XML. It then opens a
 * business-transaction context in the scheduler's name with those values and runs the asynchronous
 * creation transaction for that analysis id inside it. The outcome is recorded as a delivery
 * report for the item's first recipient: Delivered on success, or an error report carrying the
 * exception text.
 */
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Communication.Library.ComparativeAnalysisCreationDispatcherAgent
{
    public class ComparativeAnalysisCreationBaseDispatcherAgent : DispatcherAgentBase
    {
        /// <summary>
        /// Read from app settings when the type is initialized. A missing key makes int.Parse
        /// throw, and that surfaces as a TypeInitializationException when the type is first used.
        /// </summary>
        private static int maxRetryCount = int.Parse(ConfigurationManager.AppSettings["MaxRetryCount"]);

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var deliveryReportList = new List<DeliveryReport>();

            var doc = new XmlDocument();
            // Parsing and field extraction sit outside the try below, so they do not become error
            // reports. Malformed XML, a missing DataFields child (null node, so InnerXml throws
            // NullReferenceException) or a non-numeric id escapes SendItem as an exception.
            doc.LoadXml(item.ContentData);
            var companyCode = doc["DataFields"]["companycode"].InnerXml;
            var user = doc["DataFields"]["usercode"].InnerXml;
            var comparativeAnalysisId = long.Parse(doc["DataFields"]["comparativeAnalysisId"].InnerXml);
            var comparativeAnalysisUID = doc["DataFields"]["comparativeAnalysisUID"].InnerXml;
            var ppi = doc["DataFields"]["ppi"].InnerXml;

            // Only the first recipient receives the report, and an empty Recipients list makes
            // First throw InvalidOperationException before any transaction starts.
            var target = item.Recipients.First();

            var nextBTMtransaction = "CreateComparativeAnalysisAsynchronously";

            var appInfo = new ApplicationInfo()
            {
                ClientApplicationDateTime = DateTime.UtcNow,
                ClientApplicationName = ApplicationNamesEnum.Scheduler
            };

            var sessInfo = new SessionInfo()
            {
                ResponsibleUser = user,
                LoggedCompanyCode = companyCode
            };

            // The context is disposed when this block ends, after the inner transaction has been
            // disposed and the report has been recorded.
            using (var businessTransaction = new
                            Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(
                                nextBTMtransaction,
                                appInfo,
                                sessInfo,
                                new ProcessInfo()
                                {
                                    ProcessCode = ppi,
                                    ProcessCodeBuyerSide = ppi,
                                    DocumentIdentifier = comparativeAnalysisUID,
                                    DocumentType = typeof(AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis).FullName
                                }))
            {
                // Any exception from building or executing the transaction is caught and recorded
                // against the target instead of propagating to the caller.
                try
                {
                    using (var finalizeBP = new CreateComparativeAnalysisAsynchronouslyBusinessTransaction(businessTransaction))
                    {
                        finalizeBP.Input = new CreateComparativeAnalysisAsynchronouslyBusinessTransactionInput();
                        finalizeBP.Input.ComparativeAnalysisId = comparativeAnalysisId;
                        finalizeBP.Execute();
                    }

                    AddSuccessToDeliveryReportList(deliveryReportList, target, AcknowledgeTypeEnum.Delivered);
                }
                catch (Exception exc)
                {
                    AddErrorsToDeliveryReportList(deliveryReportList, target, exc.ToString());
                }
            }

            return deliveryReportList;
        }
    }
}
