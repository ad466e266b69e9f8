// Part 049: zipping the documents of a buyer message or of a whole buyer dossier. A message job
// with nothing to zip deletes its pending DocumentAsync record instead (the repository below stands
// in for the table, which the database scripts do not create); a dossier job reads the Marketplace
// store, which is not there, and ends in an error report.
using System;
using System.Collections.Generic;
using System.Configuration;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Documents;
using GenerateDocumentsZipDispatcherAgentType = Fenlalio.Communication.Library.GenerateDocumentsZipDispatcherAgent.GenerateDocumentsZipDispatcherAgent;
using NUnit.Framework;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    [TestFixture]
    public class GenerateDocumentsZipDispatcherAgentTests : DispatcherAgentTestBase
    {
        private sealed class DocumentAsyncTable : DocumentAsyncRepository
        {
            public readonly List<long> Deleted = new List<long>();
            public DocumentAsyncTable() : base(ConfigurationManager.AppSettings["CommonDataBaseName"]) { }
            public override DocumentAsync GetById(long id) { return new DocumentAsync { Id = id }; }
            public override void Delete(DocumentAsync entity) { Deleted.Add(entity.Id); }
        }

        [TearDown]
        public void RestoreRepository()
        {
            DocumentAsync.Repository = null;
        }

        private static string ZipContent(string id)
        {
            return Content("DataFields", "usercode", "ana", "companycode", "BUYER", "languageCode", "pt", "cultureCode", "pt-PT",
                "UniqueIdentifier", "BD-1", "DocAsyncId", "77", "Id", id, "filename", "dossier.zip");
        }

        [Test]
        public void MessageWithoutId_NothingToZip_DeletesThePendingRecordAndReportsSuccess()
        {
            var table = new DocumentAsyncTable();
            DocumentAsync.Repository = table;
            var target = Recipient(Field(AddressFieldNameEnum.Other, "Message"));

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("")), target);

            CollectionAssert.AreEqual(new[] { 77L }, table.Deleted);
            Assert.AreEqual(1, reports.Count);
            Assert.IsFalse(reports[0].HasErrors, reports[0].ErrorMessage);
            Assert.AreEqual(AcknowledgeTypeEnum.SameProtocol, reports[0].AcknowledgeInfo);
        }

        [Test]
        public void BuyerDossier_StoreDown_ReportsError()
        {
            var target = Recipient(Field(AddressFieldNameEnum.Other, "BuyerDossier"));

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("5")), target);

            AssertSingleError(reports, target, "BuyerDossier");
        }

        [TestCase(false, "Recipients not found")]
        [TestCase(true, "No addressType")]
        public void MissingRecipientOrAddressType_ReportsError(bool withRecipient, string message)
        {
            var target = withRecipient ? Recipient(Field(AddressFieldNameEnum.Operation, "Message")) : null;
            var targets = withRecipient ? new[] { target } : new CommunicationAddress[0];

            var reports = Send(new GenerateDocumentsZipDispatcherAgentType(), Item(ZipContent("5")), targets);

            AssertSingleError(reports, target, message);
        }
    }
}
