/*
 * Holds the scheduler agents that move a comparative analysis through its asynchronous steps. Each
 * turns one outbox item's DataFields XML into a business transaction run under a session stamped
 * with the scheduler name and the item's user and company. One agent only delegates to the shared
 * creation agent. The award variant runs that same creation and, when none of its reports hold
 * errors, goes on to release the award's under-creation flag. Two more agents follow the creation
 * pattern, one for the finishing transaction and one for replacing an analysis's supplier lines
 * after first deserializing them from the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Communication.Library.ComparativeAnalysisCreationDispatcherAgent
{
    /// <summary>
    /// Adds no behaviour of its own: it returns the report list produced by the shared creation
    /// agent for the same arguments.
    /// </summary>
    public class ComparativeAnalysisCreationDispatcherAgent : ComparativeAnalysisCreationBaseDispatcherAgent
    {
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            IEnumerable<DeliveryReport> deliveryReportList = new List<DeliveryReport>();

            deliveryReportList = base.SendItem(item, targetRecipients, isAsyncCall);

            return deliveryReportList;
        }
    }

    /// <summary>
    /// Creation agent that, once creation has succeeded, also reconciles the award named by the
    /// item's awardId field.
    /// </summary>
    public class ComparativeAnalysisCreationForAwardDispatcherAgent : ComparativeAnalysisCreationBaseDispatcherAgent
    {
        private const string AGENT_WRAPPER_BTM_NAME = "ComparativeAnalysisCreationForAward";

        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            IEnumerable<DeliveryReport> deliveryReportList = new List<DeliveryReport>();

            deliveryReportList = base.SendItem(item, targetRecipients, isAsyncCall);

            // The award is touched only when every report from the creation step is free of
            // errors. Otherwise the failed reports are passed back unchanged and the award keeps
            // its flag.
            foreach (DeliveryReport report in deliveryReportList)
            {
                if (report.HasErrors)
                {
                    return deliveryReportList;
                }
            }

            // The base method's parsed values are local to it, so the XML is read again. This item
            // must also carry an awardId element, and a missing or non-numeric one throws here.
            var doc = new XmlDocument();
            doc.LoadXml(item.ContentData);
            long awardId = long.Parse(doc["DataFields"]["awardId"].InnerXml);
            var comparativeAnalysisUID = doc["DataFields"]["comparativeAnalysisUID"].InnerXml;
            var companyCode = doc["DataFields"]["companycode"].InnerXml;
            var user = doc["DataFields"]["usercode"].InnerXml;
            var ppi = doc["DataFields"]["ppi"].InnerXml;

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

            // Unlike the creation context, this one is named by the wrapper constant and typed as
            // a procedure inbox, while still identified by the analysis UID.
            using (var businessTransaction = new
                            Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction(
                                AGENT_WRAPPER_BTM_NAME,
                                appInfo,
                                sessInfo,
                                new ProcessInfo()
                                {
                                    ProcessCode = ppi,
                                    ProcessCodeBuyerSide = ppi,
                                    DocumentIdentifier = comparativeAnalysisUID,
                                    DocumentType = typeof(AlneDex.Entities.Marketplace.Tendering.ProcedureInbox).FullName
                                }))
            {
                // Everything from here on is outside any try, even though the creation step
                // already reported success. A missing award, a UID mismatch or an award with no
                // analyses therefore throws out of SendItem instead of becoming an error report.
                var award = AlneDex.Entities.Marketplace.Tendering.Award.Repository.GetById(awardId);
                if (award != null)
                {
                    // Award linked to a single analysis: the item must name that same analysis,
                    // and Equals compares ordinally and case-sensitively. For example, item UID
                    // "A1" against award UID "a1" logs and throws, while "A1" against "A1" clears
                    // the flag and persists.
                    if (!string.IsNullOrEmpty(award.ComparativeAnalysisUniqueIdentifier))
                    {
                        if (!comparativeAnalysisUID.Equals(award.ComparativeAnalysisUniqueIdentifier))
                        {
                            LogHelper.Instance.Error(String.Format("ComparativeAnalysisCreationForAwardDispatcherAgent is trying to complete the item {0}, for comparativeanalysisUID: {1} when the ComparativeAnalysisUid in Award is {2}.", item.Id.ToString(), comparativeAnalysisUID, award.ComparativeAnalysisUniqueIdentifier));
                            throw new Exception(string.Format("Mismatch comparativeAnalysis: {0} ComparativeAnalysisCreationForAwardDispatcherAgent is trying to complete the item {1}, for comparativeanalysisUID: {2} when the ComparativeAnalysisUid in Award is {3}.", awardId.ToString(), item.Id.ToString(), comparativeAnalysisUID, award.ComparativeAnalysisUniqueIdentifier));
                        }

                        award.UnderCreationProcess = false;
                        award.Persist();
                    }
                    else if (award.LotAnalysis != null && award.LotAnalysis.Count > 0)
                    {
                        if (award.LotAnalysis.TrueForAll(o => o.UnderCreationProcess != true))
                        {
                            award.UnderCreationProcess = false;
                            award.Persist();
                        }
                    }
                    else
                    {
                        // An award with neither a linked analysis UID nor any lot analyses has
                        // nothing to reconcile, so it is reported as a failure by throwing.
                        throw new Exception(string.Format("No matching ComparativeAnalysis for the given Award. AwardId: {0}, ComparativeAnalysisId: {1}", awardId.ToString(), comparativeAnalysisUID));
                    }
                }
                else
                {
                    throw new Exception(string.Format("No award found for id: {0}", awardId.ToString()));
                }
            }

            // Returns the creation step's reports as they were; the award update adds no report of
            // its own.
            return deliveryReportList;
        }
    }
    
    /// <summary>
    /// Follows the same flow as the shared creation agent but runs the finishing transaction for
    /// the analysis. Its XML parsing is likewise outside the try, so malformed input throws instead
    /// of producing an error report.
    /// </summary>
    public class ComparativeAnalysisFinishCreationDispatcherAgent : DispatcherAgentBase
    { 
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var deliveryReportList = new List<DeliveryReport>();

            var doc = new XmlDocument();
            doc.LoadXml(item.ContentData);
            var companyCode = doc["DataFields"]["companycode"].InnerXml;
            var user = doc["DataFields"]["usercode"].InnerXml;
            var comparativeAnalysisId = long.Parse(doc["DataFields"]["comparativeAnalysisId"].InnerXml);
            var comparativeAnalysisUID = doc["DataFields"]["comparativeAnalysisUID"].InnerXml;
            var ppi = doc["DataFields"]["ppi"].InnerXml;

            var target = item.Recipients.First();

            var nextBTMtransaction = "FinishCreateComparativeAnalysisAsynchronously";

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
                try
                {
                    using (var finalizeBP = new FinishCreateComparativeAnalysisAsynchronouslyBusinessTransaction(businessTransaction))
                    {
                        finalizeBP.Input = new FinishCreateComparativeAnalysisAsynchronouslyBusinessTransactionInput();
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

    /// <summary>
    /// Replaces the supplier lines of an existing comparative analysis with a serialized list
    /// carried in the item, then runs the change-suppliers transaction.
    /// </summary>
    public class ComparativeAnalysisSuppliersEditDispatcherAgent : DispatcherAgentBase
    {
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            var deliveryReportList = new List<DeliveryReport>();

            var doc = new XmlDocument();
            doc.LoadXml(item.ContentData);
            var companyCode = doc["DataFields"]["companycode"].InnerXml;
            var user = doc["DataFields"]["usercode"].InnerXml;
            var comparativeAnalysisId = long.Parse(doc["DataFields"]["comparativeAnalysisId"].InnerXml);
            var comparativeAnalysisUID = doc["DataFields"]["comparativeAnalysisUID"].InnerXml;
            var ppi = doc["DataFields"]["ppi"].InnerXml;
            // Read as InnerXml, so this holds the raw markup of the element's children, which is
            // parsed below as its own XML input.
            var comparativeAnalysisSuppliers = doc["DataFields"]["comparativeAnalysisSuppliers"].InnerXml;

            // The analysis is loaded here only to get its default serialization configuration for
            // the SupplierItems list. If the lookup yields null, the next line throws outside the
            // try.
            AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis ca = AlneDex.Entities.Marketplace.Tendering.ComparativeAnalysis.Repository.GetById(comparativeAnalysisId);
            CommonLibrary.Serialization.XmlSerializationConfig config = ca.GetDefaultXmlSerializationConfiguration();
            CommonLibrary.Serialization.ElementXmlSerializationConfig listConfig;
            // The element config returned through the out parameter is what the EntityList
            // constructor uses to read each BusinessItemLineByOwner from the supplied markup.
            config.GetElementConfig("SupplierItems", out listConfig);
            CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineByOwner> item_line_by_owner_list;

            // The list is used after both readers are disposed, so its constructor has to take
            // everything it needs from the reader before this block ends.
            using (System.IO.StringReader sr = new System.IO.StringReader(comparativeAnalysisSuppliers))
            {
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(sr))
                {
                    item_line_by_owner_list = new Fenlalio.CommonLibrary.Entities.EntityList<AlneDex.Entities.Marketplace.TenderingSupport.BusinessItemLineByOwner>(reader, listConfig);
                }
            }

            var target = item.Recipients.First();

            var nextBTMtransaction = "ComparativeAnalysisChangeSuppliers";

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
                try
                {
                    // The transaction receives both the analysis id and the deserialized lines. A
                    // failure here becomes an error report, unlike a failure during
                    // deserialization above, which throws.
                    using (var finalizeBP = new ComparativeAnalysisChangeSuppliersBusinessTransaction(businessTransaction))
                    {
                        finalizeBP.Input = new ComparativeAnalysisChangeSuppliersBusinessTransactionInput();
                        finalizeBP.Input.CAId = comparativeAnalysisId;
                        finalizeBP.Input.ItemsByOwner = item_line_by_owner_list;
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
