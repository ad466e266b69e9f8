// Module Messages: drives MessageBoxGetById as a service would (a RepositoryContext, the
// transaction, Input, Execute, Output), over a message box created through CUDMessageBox, against
// the PostgreSQL database of database/setup.sh (procedures in database/09_messages.sql).
using System;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Microsoft.SqlServer.Server;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// Covers the Messages entities in three ways. A message box is created and read back by id
    /// against the database. A message's removed reader ids are kept through binary serialization.
    /// A recipient's missing friendly name is sent to the insert table as DBNull. Only the first
    /// test touches the database, through Run, which gives each transaction its own repository
    /// context and a session built from the User and Company constants.
    /// </summary>
    [TestFixture]
    public class MessagesTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void MessageBoxGetByIdReturnsTheCreatedBox()
        {
            // The address embeds a new Guid, so it is unique on each run. Each enum field is set
            // to a specific member, so the read-back checks that every one round-trips.
            var box = new MessageBox
            {
                Address = "box-" + Guid.NewGuid() + "@" + Company,
                AddressFriendlyname = "ACME purchasing",
                MessageBoxOwnerCode = User,
                MessageBoxOwnerCompanyCode = Company,
                MessageBoxType = MessageBoxTypeEnum.Company,
                ReadType = ReadTypeEnum.ByUser,
                DefaultMessageType = MessageTypeEnum.Clarifications,
            };
            Run((a, s, p) => new CUDMessageBoxBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDMessageBoxBusinessTransactionInput { EntitiesToCreate = new CustomList<MessageBox>(new[] { box }) });
            // The create transaction writes the generated id onto this same instance, and the
            // lookup below uses it.
            Assert.That(box.Id, Is.GreaterThan(0));

            MessageBox found = Run((a, s, p) => new MessageBoxGetByIdBusinessTransaction(a, s, p),
                bt => bt.Input = new MessageBoxGetByIdBusinessTransactionInput { Id = box.Id, GetAuditFields = true }).Output.QueryResult;

            Assert.IsNotNull(found);
            Assert.AreEqual(box.Id, found.Id);
            Assert.AreEqual(1, found.VersionNumber);
            Assert.AreEqual(box.Address, found.Address);
            Assert.AreEqual("ACME purchasing", found.AddressFriendlyname);
            Assert.AreEqual(User, found.MessageBoxOwnerCode);
            Assert.AreEqual(Company, found.MessageBoxOwnerCompanyCode);
            Assert.AreEqual(MessageBoxTypeEnum.Company, found.MessageBoxType);
            Assert.AreEqual(ReadTypeEnum.ByUser, found.ReadType);
            Assert.AreEqual(MessageTypeEnum.Clarifications, found.DefaultMessageType);
            // ExtraInfo was never set, so it must read back as null.
            Assert.IsNull(found.ExtraInfo);
            // The audit author comes from the session's ResponsibleUser, requested through
            // GetAuditFields.
            Assert.AreEqual(User, found.AuditFields.CreateAuthor);
        }

        // A message whose only reader was removed keeps that removal through a binary round trip.
        [Test]
        public void MessageBinaryRoundTripKeepsRemovedReaderIdsWhenNoReaderIsLeft()
        {
            var message = new Message { ObjectReference = "MSG-1" };
            // Readers starts empty, so the only change is one removed id. The message must still
            // write that removal when no reader is left.
            message.Readers.RemovedIds.Add(42L);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            message.SerializeToBinary(writer);
            writer.Flush();
            stream.Position = 0;
            var reader = new BinaryReader(stream);
            // The type code is written first, as an Int32. The test consumes it because
            // DeserializeFromBinary expects the stream positioned just after it.
            Assert.AreEqual(message.GetSerializationTypeCode(), reader.ReadInt32());

            var copy = new Message();
            copy.DeserializeFromBinary(reader);
            // The copy is a fresh Message, so the id 42 in its RemovedIds can only have come from
            // the stream.
            CollectionAssert.AreEqual(new[] { 42L }, copy.Readers.RemovedIds);
        }

        // A recipient saved without a friendly name goes to the bulk insert as DBNull.
        [Test]
        public void MessageRecipientInsertTableSendsANullFriendlyNameAsDbNull()
        {
            var recipient = new MessageRecipient { MessageBoxUniqueIdentifier = "box-1" };
            var rows = new List<object[]>();
            // Casting to IEnumerable<SqlDataRecord> enumerates the table as a table-valued
            // parameter would. Each record is copied into an array so its columns can be checked
            // by position.
            foreach (SqlDataRecord record in (IEnumerable<SqlDataRecord>)new MessageRecipientInsertTable(new[] { recipient }))
            {
                var values = new object[record.FieldCount];
                record.GetValues(values);
                rows.Add(values);
            }

            Assert.AreEqual(1, rows.Count);
            Assert.AreEqual("box-1", rows[0][0]);
            // Column 0 holds the box identifier. Column 1 is the friendly name, which was never
            // set, so it holds DBNull.Value rather than a CLR null.
            Assert.AreEqual(DBNull.Value, rows[0][1]);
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
    }
}
