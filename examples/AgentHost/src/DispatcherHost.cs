// Stand-in for the maker's communication dispatcher, an outside program that loads the communication
// agents (005 ... 069) as plug-ins: this example does only its part. It picks up the pending items of
// one queue, creates for each the agent its settings name for the item's ContentClassName, runs the
// agent inside the dispatcher's business transaction and writes back the state and retry counter
// its reports call for.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions;
using Fenlalio.Communication.Library;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace AgentHost
{
    public class DispatcherHost
    {
        private readonly NameValueCollection agents;
        private readonly Action<string> print;

        /// <summary>
        /// agents: "outbox:&lt;ContentClassName&gt;" or "inbox:&lt;ContentClassName&gt;" = assembly-qualified
        /// type name of the dispatcher or consumer agent; print takes one line per report.
        /// </summary>
        public DispatcherHost(NameValueCollection agents, Action<string> print)
        {
            this.agents = agents;
            this.print = print;
        }

        /// <summary>
        /// Sends each pending outbox item once. An item whose reports all succeed is Sent; one with an
        /// error goes back to the queue with one more retry, or is Failed once it was already at
        /// DispatcherAgentBase.MaxNumberOfRetries (the agent records its OutboxItemError then).
        /// </summary>
        public void ProcessOutbox()
        {
            List<long> ids;
            using (OpenDispatcherTransaction())
            {
                ids = OutboxItemGenerated.Repository.OutboxItemGetFirstItemToSend().Select(group => group.Id).ToList();
                if (ids.Count > 0)
                {
                    OutboxItemGenerated.Repository.OutboxItemUpdateItemState(new EntityIdListDataRecord(ids), OutboxStateEnum.Sending);
                }
            }
            foreach (long id in ids)
            {
                using (BusinessTransaction dispatcher = OpenDispatcherTransaction())
                {
                    OutboxItem item;
                    using (var read = new OutboxItemGetByIdBusinessTransaction(dispatcher))
                    {
                        read.Input = new OutboxItemGetByIdBusinessTransactionInput { Id = id };
                        read.Execute();
                        item = read.Output.QueryResult;
                    }
                    var agent = CreateAgent<DispatcherAgentBase>("outbox", item.ContentClassName);
                    if (agent == null)
                    {
                        item.SetFailedStateToItem();
                    }
                    else
                    {
                        List<DeliveryReport> reports;
                        try
                        {
                            reports = agent.SendItem(item, item.Recipients.ToList(), true).ToList();
                        }
                        catch (Exception ex)
                        {
                            reports = new List<DeliveryReport> { new DeliveryReport { HasErrors = true, ErrorMessage = ex.GetAllMessagesAndStackTrace() } };
                        }
                        foreach (DeliveryReport report in reports)
                        {
                            Print("outbox", item.Id, item.ContentClassName, report.RecipientIdentifier, report.HasErrors,
                                report.HasErrors ? report.ErrorMessage : report.AcknowledgeInfo.ToString());
                        }
                        List<string> errors = reports.Where(report => report.HasErrors).Select(report => report.ErrorMessage).ToList();
                        if (errors.Count == 0)
                        {
                            item.State = OutboxStateEnum.Sent;
                            item.AcknowledgeType = reports.Select(report => report.AcknowledgeInfo).FirstOrDefault();
                            item.ErrorMessage = null;
                        }
                        else
                        {
                            item.ErrorMessage = string.Join(Environment.NewLine, errors);
                            if (item.RetryCounter >= DispatcherAgentBase.MaxNumberOfRetries)
                            {
                                item.State = OutboxStateEnum.Failed;
                            }
                            else
                            {
                                item.RetryCounter++;
                                item.State = OutboxStateEnum.Undefined;
                            }
                        }
                    }
                    // Saved through the repository: OutboxItem.Persist would queue an Undefined item again.
                    OutboxItemGenerated.Repository.Save(item);
                    print(string.Format("outbox item {0} ({1}): {2}, retries {3}{4}", item.Id, item.ContentClassName, item.State,
                        item.RetryCounter, agent == null ? ": " + item.ErrorMessage : string.Empty));
                }
            }
        }

        /// <summary>
        /// Processes each pending inbox item once: Processed when its reports all succeed, otherwise
        /// back to New with one more retry, or Failed once it was already at the retry limit.
        /// </summary>
        public void ProcessInbox()
        {
            List<InboxItem> items;
            using (BusinessTransaction dispatcher = OpenDispatcherTransaction())
            {
                List<long> ids;
                using (var read = new InboxItemGetFirstItemToReadBusinessTransaction(dispatcher))
                {
                    read.Input = new InboxItemGetFirstItemToReadBusinessTransactionInput();
                    read.Execute();
                    ids = read.Output.QueryResult.Select(item => item.Id).ToList();
                }
                items = ids.Count > 0
                    ? InboxItemGenerated.Repository.InboxItemUpdateItemState(new EntityIdListDataRecord(ids), InboxStateEnum.InProcess).ToList()
                    : new List<InboxItem>();
            }
            foreach (InboxItem item in items.OrderBy(item => item.Id))
            {
                using (OpenDispatcherTransaction())
                {
                    var agent = CreateAgent<ConsumerAgentBase>("inbox", item.ContentClassName);
                    if (agent == null)
                    {
                        item.SetFailedStateToItem();
                    }
                    else
                    {
                        List<ProcessReport> reports;
                        try
                        {
                            reports = agent.ProcessItem(item, item.Recipients.ToList()).ToList();
                        }
                        catch (Exception ex)
                        {
                            reports = new List<ProcessReport> { new ProcessReport { HasErrors = true, ErrorMessage = ex.GetAllMessagesAndStackTrace() } };
                        }
                        foreach (ProcessReport report in reports)
                        {
                            Print("inbox", item.Id, item.ContentClassName, report.RecipientIdentifier, report.HasErrors,
                                report.HasErrors ? report.ErrorMessage : "processed");
                        }
                        List<string> errors = reports.Where(report => report.HasErrors).Select(report => report.ErrorMessage).ToList();
                        if (errors.Count == 0)
                        {
                            item.State = InboxStateEnum.Processed;
                            item.ErrorMessage = null;
                        }
                        else
                        {
                            item.ErrorMessage = string.Join(Environment.NewLine, errors);
                            if (item.RetryCounter >= DispatcherAgentBase.MaxNumberOfRetries)
                            {
                                item.State = InboxStateEnum.Failed;
                            }
                            else
                            {
                                item.RetryCounter++;
                                item.State = InboxStateEnum.New;
                            }
                        }
                    }
                    // Saved through the repository: InboxItem.Persist would queue a New item again.
                    InboxItemGenerated.Repository.Save(item);
                    print(string.Format("inbox item {0} ({1}): {2}, retries {3}{4}", item.Id, item.ContentClassName, item.State,
                        item.RetryCounter, agent == null ? ": " + item.ErrorMessage : string.Empty));
                }
            }
        }

        /// <summary>The dispatcher's own business transaction, run as the system user.</summary>
        private static BusinessTransaction OpenDispatcherTransaction()
        {
            return new BusinessTransaction("CommunicationDispatcher",
                new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher },
                new SessionInfo { ResponsibleUser = CommonSettings.SystemUserCode, LoggedCompanyCode = CommonSettings.SystemCompanyCode },
                new ProcessInfo(), false);
        }

        /// <summary>The agent named for the content class, or null when none is named.</summary>
        private T CreateAgent<T>(string queue, string contentClassName) where T : class
        {
            string typeName = agents[queue + ":" + contentClassName];
            return string.IsNullOrEmpty(typeName) ? null : (T)Activator.CreateInstance(Type.GetType(typeName, true));
        }

        private void Print(string queue, long id, string contentClassName, Guid recipient, bool hasErrors, string text)
        {
            print(string.Format("{0} item {1} ({2}) recipient {3}: {4} {5}", queue, id, contentClassName, recipient,
                hasErrors ? "ERROR" : "OK", text));
        }
    }
}
