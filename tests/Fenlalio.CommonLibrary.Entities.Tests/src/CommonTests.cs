// Module Common: drives AsyncRequestGetById (CommonService.AsyncRequestGetById) as the service does
// (a RepositoryContext, the transaction, Input, Execute, Output), over a request created through
// CUDAsyncRequest (CommonService.CUDAsyncRequest), against the PostgreSQL database of
// database/setup.sh (procedures in database/09_common.sql).
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.Server;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Covers three parts of the Common entities. An async request is stored and read back through
    /// two transactions against the database. Three further checks need no database: how the insert
    /// table turns a missing value into DBNull, how the update table numbers rows when enumerated
    /// repeatedly, and how a view model keeps removed ids through binary serialization. The
    /// database test uses Run, which gives each transaction its own repository context and a
    /// session built from the User and Company constants.
    /// </summary>
    [TestFixture]
    public class CommonTests
    {
        /// <summary>
        /// User serves as both the session's responsible user and the request's UserCode, so the
        /// UserCode and audit-author assertions both compare against this one value.
        /// </summary>
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void AsyncRequestGetByIdReturnsTheCreatedRequest()
        {
            // EntityUniqueIdentifier gets a new Guid on each run, so the row never collides with
            // one from an earlier run. The other fields are fixed, so the read can compare them
            // directly.
            var request = new AsyncRequest
            {
                EntityIdentifier = 4711,
                EntityUniqueIdentifier = "PROC-" + Guid.NewGuid(),
                EntityType = "Procedure",
                ContentData = "<content/>",
                UserCode = User,
                CompanyCode = Company,
                State = AsyncRequestStateEnum.Finished,
            };
            Run((a, s, p) => new CUDAsyncRequestBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDAsyncRequestBusinessTransactionInput { EntitiesToCreate = new CustomList<AsyncRequest>(new[] { request }) });
            // The create transaction writes the generated id onto this same instance, and the
            // lookup below depends on that id.
            Assert.That(request.Id, Is.GreaterThan(0));

            AsyncRequest found = Run((a, s, p) => new AsyncRequestGetByIdBusinessTransaction(a, s, p),
                bt => bt.Input = new AsyncRequestGetByIdBusinessTransactionInput { Id = request.Id, GetAuditFields = true }).Output.QueryResult;

            Assert.IsNotNull(found);
            Assert.AreEqual(request.Id, found.Id);
            Assert.AreEqual(1, found.VersionNumber);
            Assert.AreEqual(4711, found.EntityIdentifier);
            Assert.AreEqual(request.EntityUniqueIdentifier, found.EntityUniqueIdentifier);
            Assert.AreEqual("Procedure", found.EntityType);
            Assert.AreEqual("<content/>", found.ContentData);
            // FeedbackData was never set on the request, so it must read back as null.
            Assert.IsNull(found.FeedbackData);
            Assert.AreEqual(User, found.UserCode);
            Assert.AreEqual(Company, found.CompanyCode);
            Assert.AreEqual(AsyncRequestStateEnum.Finished, found.State);
            Assert.AreEqual(User, found.AuditFields.CreateAuthor);
        }

        // One service call: the request's application, session and process info, a repository
        // context and the transaction, disposed (and its log written) before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }

        // A content item saved without a description goes to the bulk insert as DBNull.
        [Test]
        public void ContentItemInsertTableSendsANullDescriptionAsDbNull()
        {
            var item = new ContentItem { Name = "Terms", Code = "TERMS", DefaultLanguage = "en" };
            var rows = new List<object[]>();
            // The table is enumerated through its IEnumerable<SqlDataRecord> view, the same form a
            // table-valued parameter takes. GetValues copies each record into an object array, so
            // the columns can be checked by position.
            foreach (SqlDataRecord record in (IEnumerable<SqlDataRecord>)new ContentItemInsertTable(new[] { item }))
            {
                var values = new object[record.FieldCount];
                record.GetValues(values);
                rows.Add(values);
            }

            Assert.AreEqual(1, rows.Count);
            Assert.AreEqual("Terms", rows[0][0]);
            // Column 0 holds the name. Column 1 holds the description, which the item lacks, so
            // the record carries DBNull.Value instead of a CLR null.
            Assert.AreEqual(DBNull.Value, rows[0][1]);
        }

        // The data layer reads a table-valued parameter twice; each pass numbers RowIdx from 0.
        [Test]
        public void UpdateTableNumbersRowsFromZeroOnEveryEnumeration()
        {
            IEnumerable<SqlDataRecord> table = new FolderArgumentUpdateTable(new[]
            {
                new FolderArgument { Name = "a", Value = "1" },
                new FolderArgument { Name = "b", Value = "2" },
            });

            // Column 5 holds RowIdx. Enumerating twice and getting 0, 1 both times shows the
            // counter restarts on every pass; a counter that kept running would give 2, 3 on the
            // second pass.
            CollectionAssert.AreEqual(new[] { 0, 1 }, table.Select(r => r.GetInt32(5)).ToList());
            CollectionAssert.AreEqual(new[] { 0, 1 }, table.Select(r => r.GetInt32(5)).ToList());
        }

        // A view model whose only value was removed keeps that removal through a binary round trip.
        [Test]
        public void ViewModelBinaryRoundTripKeepsRemovedIdsWhenNoValueIsLeft()
        {
            var model = new ViewModel();
            // Values starts empty, so the only change is one removed id. The test checks that this
            // removal is written even though no value is left.
            model.Values.RemovedIds.Add(42L);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            model.SerializeToBinary(writer);
            writer.Flush();
            stream.Position = 0;
            var reader = new BinaryReader(stream);
            // SerializeToBinary writes the type code first, as an Int32. The test reads that code
            // off itself because DeserializeFromBinary expects the stream positioned just after
            // it.
            Assert.AreEqual(model.GetSerializationTypeCode(), reader.ReadInt32());

            var copy = new ViewModel();
            copy.DeserializeFromBinary(reader);
            // The copy is a fresh ViewModel, so the id 42 in its RemovedIds can only have come
            // from the stream.
            CollectionAssert.AreEqual(new[] { 42L }, copy.Values.RemovedIds);
        }
    }
}
