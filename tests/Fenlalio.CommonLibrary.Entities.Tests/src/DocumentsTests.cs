// Module Documents: drives InitFileExtensionDisplayModel (DocumentsService.InitFileExtensionDisplayModel,
// which loads the file extension by id) as the service does (a RepositoryContext, the transaction,
// Input, Execute, Output), over a file extension created through CUDFileExtension
// (DocumentsService.CUDFileExtension), against the PostgreSQL database of database/setup.sh
// (procedures in database/09_documents.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.ElasticSearch;
using Fenlalio.CommonLibrary.SOA;
using Newtonsoft.Json;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Four tests: a file extension created and then loaded for display, a document in error
    /// checked for availability, the JSON shape of a search hit total, and the access check on a
    /// contract notice document with the service locator swapped for the test.
    /// </summary>
    [TestFixture]
    public class DocumentsTests
    {
        /// <summary>
        /// Run puts these into every SessionInfo of this fixture's service calls.
        /// </summary>
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void InitFileExtensionDisplayModelLoadsTheCreatedExtension()
        {
            // Format "N" writes the Guid as 32 hex digits without hyphens, and the first 8 are
            // kept, giving a code such as PDF-3f2a9c1b that differs on each run.
            string code = "PDF-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var extension = new FileExtension { Name = "Portable Document", Extension = ".pdf", Icon = "pdf.png", Restricted = true, Code = code };
            var created = Run((a, s, p) => new CUDFileExtensionBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDFileExtensionBusinessTransactionInput { EntitiesToCreate = new CustomList<FileExtension>(new[] { extension }) }).Output.CreatedEntities;
            Assert.AreEqual(1, created.Count);
            Assert.That(created[0].Id, Is.GreaterThan(0));

            // The display transaction gets only the id the create returned; the asserts below
            // expect every field set on the extension, plus version 1, to come back.
            FileExtension shown = Run((a, s, p) => new InitFileExtensionDisplayModelBusinessTransaction(a, s, p),
                bt => bt.Input = new InitFileExtensionDisplayModelBusinessTransactionInput { Id = created[0].Id }).Output.FileExtensionToDisplay;

            Assert.IsNotNull(shown);
            Assert.AreEqual(created[0].Id, shown.Id);
            Assert.AreEqual(1, shown.VersionNumber);
            Assert.AreEqual("Portable Document", shown.Name);
            Assert.AreEqual(".pdf", shown.Extension);
            Assert.AreEqual("pdf.png", shown.Icon);
            Assert.IsTrue(shown.Restricted);
            Assert.AreEqual(code, shown.Code);
        }

        // One service call: the request's application, session and process info, a repository
        // context and the transaction, disposed (and its log written) before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            // Each call gets a fresh context opened before the transaction exists, so the create
            // and the later read in a test are separate calls; the nested usings dispose the
            // transaction first and then the context.
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }

        // A document in error blocks the check: the output names that document's file.
        [Test]
        public void DocumentsAvailableNamesTheDocumentInError()
        {
            // FileId takes a full 32-digit Guid, so it is unique per run.
            var document = new Document { Name = "offer 1.pdf", FileId = "F-" + Guid.NewGuid().ToString("N"), State = DocumentStateEnum.Error };
            // The create's result is discarded; the next call reads document.Id, so it depends on
            // the create having set the id on this object.
            Run((a, s, p) => new CUDDocumentBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDDocumentBusinessTransactionInput { EntitiesToCreate = new CustomList<Document>(new[] { document }) });

            // Only this document's id is passed in, so the name expected as unavailable is this
            // document's Name.
            var output = Run((a, s, p) => new DocumentsAvailableBusinessTransaction(a, s, p),
                bt => bt.Input = new DocumentsAvailableBusinessTransactionInput { DocumentIds = new CustomList<long>(new[] { document.Id }) }).Output;

            Assert.IsFalse(output.AllAvailable);
            Assert.IsTrue(output.ContainCorruptedFiles);
            Assert.AreEqual("offer 1.pdf", output.UnavailableFileName);
        }

        // A contract notice's document with no confidential tag goes on to the owner check, which grants it.
        // Elasticsearch 7 answers hits.total as { "value": n, "relation": "eq" }.
        [Test]
        public void SearchHitsTotalReadsTheValueMember()
        {
            // JsonConvert maps "value" onto Value; "relation" is present as in a real response,
            // but only the count is asserted.
            ElasticSearchHitsTotal total = JsonConvert.DeserializeObject<ElasticSearchHitsTotal>("{\"value\":42,\"relation\":\"eq\"}");
            Assert.AreEqual(42, total.Value);
        }

        [Test]
        public void ContractNoticeDocumentWithoutConfidentialTagsGoesToTheOwnerCheck()
        {
            // One tag only, named Public; the owners list holds one ContractNotice owner with code
            // CN-1.
            var doc = new Document();
            doc.Tags = new EntityList<Tag>(new[] { new Tag { Name = "Public" } });
            var owners = new List<Fenlalio.CommonLibrary.Entities.Common.Owner>
            {
                new Fenlalio.CommonLibrary.Entities.Common.Owner { OwnerType = "ContractNotice", Code = "CN-1" },
            };
            // ServiceLocator.Instance is static and shared, so the finally block resets it even
            // when the assertion fails; otherwise later tests would resolve the fake user service.
            ServiceLocator.Instance = new UserServiceLocator();
            try
            {
                // ValidateAccessToDocument is static and is called directly, without Run or a
                // RepositoryContext, with the owners, a null second argument and the document.
                Assert.AreEqual(true, InitRetrieveFileModelBusinessTransaction.ValidateAccessToDocument(owners, null, doc));
            }
            finally
            {
                ServiceLocator.ResetInstance();
            }
        }

        /// <summary>
        /// Answers every GetService&lt;T&gt; with a new ContractNoticeUserService; asking for a
        /// type that class does not implement throws InvalidCastException at the cast.
        /// </summary>
        private sealed class UserServiceLocator : IServiceLocator
        {
            /// <summary>
            /// The cast goes through object because C# has no direct conversion from a class type
            /// to an unconstrained type parameter.
            /// </summary>
            public T GetService<T>() { return (T)(object)new ContractNoticeUserService(); }
        }

        // Grants every contract notice; the test calls nothing else.
        private sealed class ContractNoticeUserService : IUserService
        {
            /// <summary>
            /// Grants any notice, whatever the caller, market code and id.
            /// </summary>
            public bool? HasAccessToContractNotice(IRequestCaller ctx, string marketCode, string id) { return true; }
            /// <summary>
            /// This member and all that follow throw NotSupportedException, so a call to any of
            /// them fails the test with that exception instead of returning an answer.
            /// </summary>
            public List<KeyValuePair<string, string>> GetUserNamesByCodes(List<string> codes) { throw new NotSupportedException(); }
            public bool? HasAccessToBuyerDossier(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToPPI(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToRequest(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToReply(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToNegotiationReply(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToNegotiationRequest(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToAward(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToProcurementContract(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToProcurementContractModification(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToSalesContract(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToMessage(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasBuyerCatalog(IRequestCaller ctx, string id, string companyCode) { throw new NotSupportedException(); }
            public bool? HasAccessToUserGroup(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
            public bool? HasAccessToBusinessUnit(IRequestCaller ctx, string id) { throw new NotSupportedException(); }
        }
    }
}
