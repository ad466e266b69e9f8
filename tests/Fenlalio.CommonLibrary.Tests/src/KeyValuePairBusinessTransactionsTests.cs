// Drives the KeyValuePair entity of Fenlalio.CommonLibrary through its business transactions, as a
// service does (a RepositoryContext, the transaction, Input, Execute, Output), against the
// PostgreSQL database of database/setup.sh (procedures in database/01_common.sql).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using NUnit.Framework;
using KeyValuePair = Fenlalio.CommonLibrary.Entities.Common.KeyValuePair;

namespace Fenlalio.CommonLibrary.Tests
{
    /// <summary>
    /// Each test keeps its own rows apart from other rows in the shared database by building a
    /// fresh key from a new Guid. Insert, update and delete all go through
    /// CUDKeyValuePairBusinessTransaction, called through Save.
    /// </summary>
    [TestFixture]
    public class KeyValuePairBusinessTransactionsTests
    {
        /// <summary>
        /// User and Company become the session's responsible user and logged company in Run. The
        /// audit assertions expect to read these same values back.
        /// </summary>
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void InsertGetUpdateGetAllDelete()
        {
            var entity = new KeyValuePair { Key = "colour-" + Guid.NewGuid(), Value = "red" };
            // The Id assertion depends on the create transaction writing the new id back onto this
            // same instance. Nothing else hands the test the id.
            Save(create: entity);
            Assert.That(entity.Id, Is.GreaterThan(0));

            KeyValuePair stored = GetById(entity.Id);
            Assert.AreEqual(entity.Key, stored.Key);
            Assert.AreEqual("red", stored.Value);
            // A row is stored with version 1 on insert. The update below must raise it to 2, which
            // shows the stored row was replaced and not duplicated.
            Assert.AreEqual(1, stored.VersionNumber);
            Assert.AreEqual(User, stored.AuditFields.CreateAuthor);
            Assert.AreEqual(Company, stored.AuditFields.CreateCompanyCode);

            stored.Value = "blue";
            // The instance loaded by GetById is sent back with its version number still 1. Only
            // its Value is changed.
            Save(update: stored);
            KeyValuePair updated = GetById(entity.Id);
            Assert.AreEqual("blue", updated.Value);
            Assert.AreEqual(2, updated.VersionNumber);
            Assert.AreEqual(User, updated.AuditFields.VersionAuthor);

            // Single fails if the id shows up zero or two times. So GetAll must return exactly one
            // row for it, carrying the updated value.
            Assert.AreEqual("blue", GetAll().Single(e => e.Id == entity.Id).Value);

            Save(deleteId: entity.Id);
            // A deleted or absent id makes GetById return null, not throw. The first assertion of
            // the next test depends on this as well.
            Assert.IsNull(GetById(entity.Id));
            Assert.IsFalse(GetAll().Exists(e => e.Id == entity.Id));
        }

        [Test]
        public void MissingRowIsNullAndDeletingItFails()
        {
            // long.MaxValue serves as an id that no inserted row takes.
            Assert.IsNull(GetById(long.MaxValue));

            var entity = new KeyValuePair { Key = "gone-" + Guid.NewGuid(), Value = "1" };
            Save(create: entity);
            // loaded holds the row as it was read before the delete. This lets the second delete
            // below target a row that is already gone.
            KeyValuePair loaded = GetById(entity.Id);
            Save(deleteId: entity.Id);

            // DeleteBaseEntityBusinessTransaction takes the entity in its constructor, so the
            // setInput action is empty. NUnit's Assert.Throws<Exception> passes only for exactly
            // Exception, not for a subclass of it.
            var ex = Assert.Throws<Exception>(() => Run((a, s, p) => new DeleteBaseEntityBusinessTransaction<KeyValuePair>(loaded, a, s, p), bt => { }));
            // The message must name the id that was deleted.
            StringAssert.Contains("com id " + entity.Id + " já não existe", ex.Message);
        }

        /// <summary>
        /// Each call passes exactly one of the three arguments. The lists for the other two stay
        /// null, not empty.
        /// </summary>
        private static void Save(KeyValuePair create = null, KeyValuePair update = null, long? deleteId = null)
        {
            Run((a, s, p) => new CUDKeyValuePairBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDKeyValuePairBusinessTransactionInput
                {
                    EntitiesToCreate = create == null ? null : new CustomList<KeyValuePair>(new[] { create }),
                    EntitiesToUpdate = update == null ? null : new CustomList<KeyValuePair>(new[] { update }),
                    EntitiesToDelete = deleteId == null ? null : new CustomList<long>(new[] { deleteId.Value }),
                });
        }

        private static KeyValuePair GetById(long id)
        {
            // GetAuditFields is set because the first test reads CreateAuthor, CreateCompanyCode
            // and VersionAuthor from the result.
            return Run((a, s, p) => new KeyValuePairGetByIdBusinessTransaction(a, s, p),
                bt => bt.Input = new KeyValuePairGetByIdBusinessTransactionInput { Id = id, GetAuditFields = true }).Output.QueryResult;
        }

        private static CustomList<KeyValuePair> GetAll()
        {
            return Run((a, s, p) => new KeyValuePairGetAllBusinessTransaction(a, s, p),
                bt => bt.Input = new KeyValuePairGetAllBusinessTransactionInput()).Output.QueryResult;
        }

        // One service call: the request's application, session and process info, a repository
        // context and the transaction, disposed (and its log written) before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            // The using blocks dispose in reverse order. The transaction is therefore disposed
            // while the RepositoryContext is still open, and the context is disposed last.
            using (new RepositoryContext())
            using (T bt = create(application, session, new ProcessInfo()))
            {
                // Input must be set before Execute runs, because Execute reads it.
                setInput(bt);
                bt.Execute();
                return bt;
            }
        }
    }
}
