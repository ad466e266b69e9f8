// Runs a dispatcher agent as the communication dispatcher does: the agent gets an outbox item and
// the recipients resolved for it, and SendItem runs inside the dispatcher's own business
// transaction (agents such as SiifServiceCallDispatcherAgent read BusinessTransaction.CurrentContext
// and persist entities without opening one of their own).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.Communication.Library.DispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    /// <summary>
    /// Base for procedure agent tests. Send runs an agent under a dispatcher business transaction
    /// and fails the test if the agent leaves a transaction of its own open. The helpers build
    /// recipients, items and XML content, and AssertSingleError checks the one-error-report outcome
    /// most tests expect.
    /// </summary>
    public abstract class DispatcherAgentTestBase
    {
        [TearDown]
        public void CloseOpenBusinessTransactions()
        {
            // A transaction an agent left open would otherwise stay the thread's context for the
            // next test.
            while (BusinessTransaction.HasCurrentContext)
            {
                // Each Dispose removes the current context and exposes the one beneath it, so the
                // loop ends once every open transaction, the dispatcher's included, is closed.
                BusinessTransaction.CurrentContext.Dispose();
            }
        }

        protected static List<DeliveryReport> Send(DispatcherAgentBase agent, OutboxItem item, params CommunicationAddress[] targetRecipients)
        {
            // Creating the transaction makes it the thread's current context, which is where the
            // agents read it from.
            var dispatcher = new BusinessTransaction("CommunicationDispatcher",
                new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.CommunicationDispatcher },
                new SessionInfo { ResponsibleUser = "dispatcher", LoggedCompanyCode = "SYSTEM" },
                new ProcessInfo(), false);
            // ToList runs the whole send while the dispatcher transaction is still current.
            List<DeliveryReport> reports = agent.SendItem(item, targetRecipients, true).ToList();
            // Any current context other than the dispatcher's means the agent left a transaction
            // of its own open on top of it.
            bool agentLeftItsOwnOpen = BusinessTransaction.CurrentContext != dispatcher;
            if (!agentLeftItsOwnOpen)
            {
                // The dispatcher transaction is disposed only when it is on top; otherwise the
                // TearDown closes it together with the agent's.
                dispatcher.Dispose();
            }
            Assert.IsFalse(agentLeftItsOwnOpen, "SendItem left a business transaction of its own open on the dispatcher's thread: "
                + (agentLeftItsOwnOpen ? BusinessTransaction.CurrentContext.Name : ""));
            return reports;
        }

        /// <summary>
        /// Each recipient gets a fresh GlobalIdentifier, which the report assertions compare
        /// against.
        /// </summary>
        protected static CommunicationAddress Recipient(params CommunicationAddressField[] fields)
        {
            var recipient = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            foreach (CommunicationAddressField field in fields)
            {
                recipient.Fields.Add(field);
            }
            return recipient;
        }

        protected static CommunicationAddressField Field(AddressFieldNameEnum name, string value)
        {
            return new CommunicationAddressField { Name = name, Value = value };
        }

        protected static OutboxItem Item(string contentData, params CommunicationAddress[] recipients)
        {
            var item = new OutboxItem { ContentData = contentData };
            // Recipients is replaced with a new EntityList of the given addresses, whereas
            // Outbox.Item adds to the item's existing list.
            item.Recipients = new EntityList<CommunicationAddress>(recipients.ToList(), 0, int.MaxValue);
            return item;
        }

        /// <summary>XML content of the form &lt;root&gt;&lt;name&gt;value&lt;/name&gt;...&lt;/root&gt;.</summary>
        protected static string Content(string root, params string[] namesAndValues)
        {
            var element = new XElement(root);
            // Arguments come in name, value pairs, so the count must be even; for example,
            // Content("R", "a", "1") gives <R><a>1</a></R>.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                element.Add(new XElement(namesAndValues[i], namesAndValues[i + 1]));
            }
            return element.ToString();
        }

        protected static void AssertSingleError(List<DeliveryReport> reports, CommunicationAddress recipient, string messagePart)
        {
            Assert.AreEqual(1, reports.Count, "reports");
            Assert.IsTrue(reports[0].HasErrors, "HasErrors");
            // A null recipient stands for the no-recipient case, whose report carries Guid.Empty.
            Assert.AreEqual(recipient == null ? Guid.Empty : recipient.GlobalIdentifier, reports[0].RecipientIdentifier, "recipient");
            // Contains, not equality, so a case can name just part of the message, such as a
            // transaction name inside a longer error.
            StringAssert.Contains(messagePart, reports[0].ErrorMessage);
        }
    }
}
