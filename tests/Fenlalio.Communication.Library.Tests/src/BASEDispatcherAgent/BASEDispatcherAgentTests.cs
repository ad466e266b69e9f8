/*
 * Runs the BASE agent's SendItem directly and checks the delivery reports it returns, together
 * with the audit entries that reach a mocked logging service. CreateAddress and CreateItem build
 * the recipient and the serialized outbox content. Each test varies the IPPClass operation or the
 * data key to reach one error path. SetUp installs the mock factory in the process-wide
 * ServiceChannelFactory.Instance, and TearDown resets it, so no test sees another test's channel
 * or entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Communication.Library.DispatcherAgent;

namespace Fenlalio.Communication.Library.Tests.BASEDispatcherAgent
{
    /// <summary>
    /// The BASE agent as the dispatcher calls it. Each SendItem ends with an audit entry sent to the
    /// logging service; the service channel factory hands out a channel whose service records it.
    /// </summary>
    [TestFixture]
    public class BASEDispatcherAgentTests
    {
        /// <summary>
        /// Collects every log item of every RaiseBTLogEvent request. The list is recreated in each
        /// SetUp.
        /// </summary>
        private List<BTLogDataContract> _auditEntries;

        [SetUp]
        public void SetUp()
        {
            _auditEntries = new List<BTLogDataContract>();
            var service = new Mock<ILoggingService>();
            // The callback copies all of ListOfBTLogs.Items before Returns hands back an empty
            // response, so a request carrying several entries adds each of them.
            service.Setup(s => s.RaiseBTLogEvent(It.IsAny<RaiseBTLogEventRequestMessage>()))
                .Callback<RaiseBTLogEventRequestMessage>(r => _auditEntries.AddRange(r.ListOfBTLogs.Items))
                .Returns(new RaiseBTLogEventResponseMessage());
            var channel = new Mock<IServiceChannel<ILoggingService>>();
            channel.Setup(c => c.Service).Returns(service.Object);
            var factory = new Mock<IServiceChannelFactory>();
            factory.Setup(f => f.GetChannel<ILoggingService>()).Returns(channel.Object);
            // Instance is static, so the mock stays in force for every caller until TearDown
            // resets it.
            ServiceChannelFactory.Instance = factory.Object;
        }

        [TearDown]
        public void TearDown()
        {
            // Without this reset, the mock factory would stay installed for any later fixture in
            // the same process.
            ServiceChannelFactory.ResetInstance();
        }

        /// <summary>
        /// Every address gets BASEMode "Create". The operation goes into the IPPClass field, and a
        /// null operation leaves that field out, which leads to the "BASE operation was not
        /// specified." case.
        /// </summary>
        private static CommunicationAddress CreateAddress(string operation)
        {
            var address = new CommunicationAddress { GlobalIdentifier = Guid.NewGuid() };
            address.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.BASEMode, Value = "Create" });
            if (operation != null)
            {
                address.Fields.Add(new CommunicationAddressField { Name = AddressFieldNameEnum.IPPClass, Value = operation });
            }
            return address;
        }

        private static OutboxItem CreateItem(string dataKey)
        {
            // The item carries one key/value pair, "REQ-1" under dataKey, and the agent reads it
            // back from the serialized ContentData.
            var data = new PlatformExternalItemData { PlatformExternalId = 11 };
            data.Data.Add(new KeyValuePair { Key = dataKey, Value = "REQ-1" });
            return new OutboxItem { ContentData = PlatformExternalItemHelper.GetPlatformExternalItemDataSerialized(data) };
        }

        /// <summary>
        /// With RequestUniqueIdentifier present, the agent gets as far as the store and fails
        /// because the store is unavailable. With any other key, the lookup of that key fails first
        /// with the missing-dictionary-key message. Both paths must still log exactly one failed
        /// audit entry.
        /// </summary>
        [TestCase("RequestUniqueIdentifier", "is not available in this deployment")]
        [TestCase("OtherKey", "not present in the dictionary")]
        public void SendItem_BASEOperation_StoreDown_ReportsErrorAndLogsFailedAuditEntry(string dataKey, string expectedMessage)
        {
            CommunicationAddress address = CreateAddress("CriarProcedimento");
            OutboxItem item = CreateItem(dataKey);

            // ToList runs the returned sequence to its end, so every side effect checked below,
            // including EventType and the audit entry, has happened before the asserts.
            List<DeliveryReport> reports = new Library.BASEDispatcherAgent.BASEDispatcherAgent().SendItem(item, new[] { address }, true).ToList();

            Assert.AreEqual(1, reports.Count);
            Assert.AreEqual(address.GlobalIdentifier, reports[0].RecipientIdentifier);
            Assert.IsTrue(reports[0].HasErrors);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
            // SendItem sets the item's EventType even when the send fails.
            Assert.AreEqual(PETEventTypeEnum.PTExternalIntegration, item.EventType);
            Assert.AreEqual(1, _auditEntries.Count);
            Assert.AreEqual("PTExternalIntegration.BASE", _auditEntries[0].Name);
            Assert.AreEqual(BTResultDataContract.Failure, _auditEntries[0].Result);
            // The audit entry's failure reason is the same text as the report's error message.
            Assert.AreEqual(reports[0].ErrorMessage, _auditEntries[0].FailureReason);
        }

        /// <summary>
        /// The three cases are: no recipients at all, an address without IPPClass, and an address
        /// with an unknown operation, whose name must appear in the message.
        /// </summary>
        [TestCase(false, null, "No recipient specified.")]
        [TestCase(true, null, "BASE operation was not specified.")]
        [TestCase(true, "NoSuchOperation", "NoSuchOperation")]
        public void SendItem_AddressWithoutValidBASEOperation_ReportsError(bool hasRecipient, string operation, string expectedMessage)
        {
            CommunicationAddress[] recipients = hasRecipient ? new[] { CreateAddress(operation) } : new CommunicationAddress[0];

            List<DeliveryReport> reports = new Library.BASEDispatcherAgent.BASEDispatcherAgent().SendItem(CreateItem("RequestUniqueIdentifier"), recipients, true).ToList();

            Assert.AreEqual(1, reports.Count);
            // When there is no recipient, the single report carries Guid.Empty as its recipient
            // identifier.
            Assert.AreEqual(hasRecipient ? recipients[0].GlobalIdentifier : Guid.Empty, reports[0].RecipientIdentifier);
            Assert.IsTrue(reports[0].HasErrors);
            StringAssert.Contains(expectedMessage, reports[0].ErrorMessage);
        }
    }
}
