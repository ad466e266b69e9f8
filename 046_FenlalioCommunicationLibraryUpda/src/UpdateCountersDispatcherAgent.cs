/*
 * Turns an outbox item into a counter update rather than a sent message. It reads the company
 * code, user code, update interval and counter type ids from the item's XML ContentData. It then
 * picks one of two counter-update business transactions by the item's ContentClassName and runs it
 * inside an outer BusinessTransaction built from that data. The result is recorded against the
 * item's first recipient through the base class report helpers and returned as the delivery report
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Fenlalio.CommonLibrary.Entities.Communications;
using AlneDex.Entities.Marketplace.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Communication.Library.DispatcherAgent;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Communication.Library.UpdateCountersDispatcherAgent
{
    /// <summary>
    /// Dispatcher agent for items whose ContentClassName is UpdateFeedbackCounters or
    /// UpdateNotificationCounters; any other class name yields an error report.
    /// </summary>
    public class UpdateCountersDispatcherAgent : DispatcherAgentBase
    {
        public override IEnumerable<DeliveryReport> SendItem(OutboxItem item, IEnumerable<CommunicationAddress> targetRecipients, bool isAsyncCall)
        {
            List<DeliveryReport> resultList = new List<DeliveryReport>();

            #region Gets values from 'ContentData'

            XmlDocument fillXmlDoc = new XmlDocument();
            // LoadXml throws on malformed XML, and because this runs before the try block the
            // exception reaches the caller instead of becoming an error report.
            fillXmlDoc.LoadXml(item.ContentData);

            // The XmlNode indexers return null for a missing element, so an absent DataFields,
            // companycode, usercode or updateInterval element throws a NullReferenceException
            // here, also outside the try block.
            string responsibleCompanyCode = fillXmlDoc["DataFields"]["companycode"].InnerXml;
            string responsibleUser = fillXmlDoc["DataFields"]["usercode"].InnerXml;

            string updateIntervalString = fillXmlDoc["DataFields"]["updateInterval"].InnerXml;

            XmlElement counterListElement = fillXmlDoc["DataFields"]["CounterList"];

            CustomList<int> counterTypeList = new CustomList<int>();

            if (counterListElement.ChildNodes != null)
            {
                int counterID;

                foreach (XmlNode currNode in counterListElement.ChildNodes)
                {
                    // Children whose text is not an integer are skipped without a report, and
                    // duplicates are kept; for example children "3", "x", "3" produce the list [3,
                    // 3].
                    if (Int32.TryParse(currNode.InnerXml, out counterID))
                    {
                        counterTypeList.Add(counterID);
                    }
                }
            }

            int updateInterval = 0;
            // TryParse leaves updateInterval at 0 when the text is empty or not a number, so an
            // interval of "abc" reaches the transaction as 0.
            Int32.TryParse(updateIntervalString, out updateInterval);

            #endregion

            #region Verifies the type of the action needed to update the counters

            // First throws InvalidOperationException when Recipients is empty; this recipient is
            // the one named in every report this method adds.
            CommunicationAddress recipient = ((IEnumerable<CommunicationAddress>)item.Recipients).First();

            string counterUpdateActionName;

            // The action name chosen here names the outer transaction, and the same class name is
            // tested again inside the try to pick the inner transaction, so both checks must stay
            // in step.
            if (item.ContentClassName == "UpdateFeedbackCounters")
            {
                counterUpdateActionName = "UpdateFeedbackLinkCountersBusinessTransaction";
            }
            else
                if (item.ContentClassName == "UpdateNotificationCounters")
                {
                    counterUpdateActionName = "UpdateNotificationAreaCountersBusinessTransaction";
                }
                else
                {
                    AddErrorsToDeliveryReportList(resultList, recipient,
                        string.Format("Invalid action to update counters: '{0}'", item.ContentClassName));

                    // Returning early means the try block below only runs for one of the two known
                    // class names.
                    return resultList;
                }

            #endregion

            #region Executes appropriate BT

            ApplicationInfo appInfo = new ApplicationInfo()
            {
                ClientApplicationDateTime = DateTime.UtcNow,
                ClientApplicationName = ApplicationNamesEnum.Marketplace
            };

            SessionInfo smartSessionInfo =
                new SessionInfo()
                {
                    ResponsibleUser = responsibleUser,
                    LoggedCompanyCode = responsibleCompanyCode
                };


            // The inner transaction is constructed from this outer BusinessTransaction and
            // disposed before it, since its using block is nested inside this one.
            using (BusinessTransaction BT = new BusinessTransaction(counterUpdateActionName, appInfo, smartSessionInfo, new ProcessInfo(), false))
            {
                try
                {
                    if (item.ContentClassName == "UpdateFeedbackCounters")
                    {
                        using (UpdateFeedbackLinkCountersBusinessTransaction updateFeedbackLinkCountersBT =
                            new UpdateFeedbackLinkCountersBusinessTransaction(BT))
                        {
                            updateFeedbackLinkCountersBT.Input = new UpdateFeedbackLinkCountersBusinessTransactionInput();

                            updateFeedbackLinkCountersBT.Input.CompanyCode = responsibleCompanyCode;
                            updateFeedbackLinkCountersBT.Input.UserCode = responsibleUser;
                            updateFeedbackLinkCountersBT.Input.CounterTypeList = counterTypeList;
                            updateFeedbackLinkCountersBT.Input.UpdateInterval = updateInterval;

                            updateFeedbackLinkCountersBT.Execute();
                        } // using (UpdateFeedbackLinkCountersBusinessTransaction updateFeedbackLinkCountersBT)
                    }
                    else
                        if (item.ContentClassName == "UpdateNotificationCounters")
                        {
                            using (UpdateNotificationAreaCountersBusinessTransaction updateNotificationAreaCountersBT =
                                new UpdateNotificationAreaCountersBusinessTransaction(BT))
                            {
                                updateNotificationAreaCountersBT.Input = new UpdateNotificationAreaCountersBusinessTransactionInput();

                                updateNotificationAreaCountersBT.Input.CompanyCode = responsibleCompanyCode;
                                updateNotificationAreaCountersBT.Input.UserCode = responsibleUser;
                                updateNotificationAreaCountersBT.Input.CounterTypeList = counterTypeList;
                                updateNotificationAreaCountersBT.Input.UpdateInterval = updateInterval;

                                updateNotificationAreaCountersBT.Execute();
                            } // using (UpdateNotificationAreaCountersBusinessTransaction updateNotificationAreaCountersBT)
                        } // if (item.ContentClassName == "UpdateNotificationCounters")


                    // Success is recorded only after Execute returned without throwing.
                    AddSuccessToDeliveryReportList(resultList, recipient, AcknowledgeTypeEnum.ParsedWithoutErrors);
                }
                catch (Exception ex)
                {
                    // Any exception from building or executing the inner transaction is turned
                    // into an error report carrying the full exception text, including its stack
                    // trace, and is not rethrown.
                    AddErrorsToDeliveryReportList(resultList, recipient, ex.ToString());
                }
            } // using (BusinessTransaction BT

            #endregion

            return resultList;
        }
    } // public class UpdateCountersDispatcherAgent : DispatcherAgentBase
} // namespace Fenlalio.Communication.Library.UpdateCountersDispatcherAgent
