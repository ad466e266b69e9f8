// Part 049: zipping the documents of a buyer message or of a whole buyer dossier. A message job
// with nothing to zip deletes its pending DocumentAsync record instead (dbo.DocumentAsync,
// database/09_communications_agents.sql); a dossier job reads the Marketplace store, which is not
// there, and ends in an error report.
using System;
using Fenlalio.CommonLibrary.Entities.Communications;
using GenerateDocumentsZipDispatcherAgentType = Fenlalio.Communication.Library.GenerateDocumentsZipDispatcherAgent.GenerateDocumentsZipDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    /// <summary>
    /// Each test sends one outbox item through a new GenerateDocumentsZipDispatcherAgent using the
    /// base class's Send, and checks the delivery reports it returns.
    /// </summary>
    [TestFixture]
    public class GenerateDocumentsZipDispatcherAgentTests : DispatcherAgentTestBase
    {
        /// <summary>
        /// Builds the item content with the base class's Content helper, listing the fields as
        /// name, value, name, value after the "DataFields" argument. The id argument decides what
        /// is zipped: the first test passes an empty id to leave nothing to zip, and the others
        /// pass "5". docAsyncId is written as decimal text.
        /// </summary>
        private static string ZipContent(string id, long docAsyncId = 77)
        {
            return Content("DataFields", "usercode", "ana", "companycode", "BUYER", "languageCode", "pt", "cultureCode", "pt-PT",
                "UniqueIdentifier", "BD-1", "DocAsyncId", docAsyncId.ToString(), "Id", id, "filename", "dossier.zip");
        }

        [Test]
        public void MessageWithoutId_NothingToZip_DeletesThePendingRecordAndReportsSuccess()
        {
            // The pending record uses the same owner user and company, and the same name, that
            // ZipContent writes as usercode, companycode and filename. RETURNING hands back the
            // new Id, which is cast to long so it can be passed as DocAsyncId and looked up again
            // below.
            long pending = (long)CommonDb.Scalar("INSERT INTO dbo.DocumentAsync (\"VersionNumber\", \"Name\", \"DocumentType\", \"OwnerUserCode\", \"OwnerCompanyCode\")"
                + " VALUES (1, @p0, 0, @p1, @p2) RETURNING \"Id\"", "dossier.zip", "ana", "BUYER");
            // The address type is read from the Other field: "Message" selects the message job
            // here, and "BuyerDossier" selects the dossier job in the next test.
            var target = Recipient(Field(AddressFieldNameEnum.Other, "Message"));

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("", pending)), target);

            // The record inserted above must be gone once the send has returned.
            Assert.AreEqual(0L, CommonDb.Scalar("SELECT count(*) FROM dbo.DocumentAsync WHERE \"Id\" = @p0", pending), "pending record left");
            Assert.AreEqual(1, reports.Count);
            Assert.IsFalse(reports[0].HasErrors, reports[0].ErrorMessage);
            // A successful message job is acknowledged with SameProtocol.
            Assert.AreEqual(AcknowledgeTypeEnum.SameProtocol, reports[0].AcknowledgeInfo);
        }

        [Test]
        public void BuyerDossier_StoreDown_ReportsError()
        {
            var target = Recipient(Field(AddressFieldNameEnum.Other, "BuyerDossier"));

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("5")), target);

            AssertSingleError(reports, target, "BuyerDossier");
        }

        /// <summary>
        /// With no recipients, the agent reports "Recipients not found". With a recipient that
        /// carries "Message" only in its Operation field, it reports "No addressType", so a value
        /// on Operation is not taken as the address type.
        /// </summary>
        [TestCase(false, "Recipients not found")]
        [TestCase(true, "No addressType")]
        public void MissingRecipientOrAddressType_ReportsError(bool withRecipient, string message)
        {
            // With no recipient, target stays null, and null is what AssertSingleError is given as
            // the expected recipient.
            var target = withRecipient ? Recipient(Field(AddressFieldNameEnum.Operation, "Message")) : null;
            // Without a recipient, an empty array is passed rather than null.
            var targets = withRecipient ? new[] { target } : new CommunicationAddress[0];

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("5")), targets);

            AssertSingleError(reports, target, message);
        }
    }
}
