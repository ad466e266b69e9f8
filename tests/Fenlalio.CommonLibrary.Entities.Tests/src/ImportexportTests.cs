// Importexport module of Fenlalio.CommonLibrary.Entities: ImpExpConfigSearchBusinessTransaction (the
// service's ImpExpConfigSearch) run against the PostgreSQL database of database/setup.sh
// (database/09_importexport.sql), after ImpExpConfigSaveBusinessTransaction (the service's
// ImpExpConfigSave) has stored two configurations of one object.
using System;
using System.IO;
using System.Linq;
using Aspose.Cells;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Importexport;
using Fenlalio.CommonLibrary.Entities.Importexport.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    /// <summary>
    /// One test saves two configurations of one object and a third of another, then searches by
    /// object name; the other builds a spreadsheet that has only a header row in memory and imports
    /// it.
    /// </summary>
    [TestFixture]
    public class ImportexportTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void ImpExpConfigSearchFindsTheSavedConfigurationsOfAnObject()
        {
            // A Guid makes the object name unique per run, so the search sees only the two
            // configurations saved here, whatever earlier runs left in the database.
            string objectName = "Supplier-" + Guid.NewGuid();
            ImpExpConfig first = Save(objectName, "alice", true);
            ImpExpConfig second = Save(objectName, "bob", false);
            // A configuration of a different object, which the search must leave out.
            Save("Other-" + Guid.NewGuid(), "carol", true);

            // KeyOwnerDESC sorts by key owner descending, so "bob" comes before "alice" and the
            // second save is expected first.
            var found = Run((a, s, p) => new ImpExpConfigSearchBusinessTransaction(a, s, p),
                bt => bt.Input = new ImpExpConfigSearchBusinessTransactionInput
                {
                    QueryParameters = new ImpExpConfigSearchQueryParameters { ObjectName = objectName, OrderParam = ImpExpConfigSearchOrderParamEnum.KeyOwnerDESC }
                }).Output.QueryResult;

            Assert.AreEqual(new[] { second.Id, first.Id }, found.Select(r => r.Id).ToArray());
            Assert.AreEqual(new[] { "bob", "alice" }, found.Select(r => r.KeyOwner).ToArray());
            Assert.AreEqual(new[] { false, true }, found.Select(r => r.IsPublic).ToArray());
            // Every row returned must belong to the searched object, so the third configuration is
            // not among them.
            Assert.IsTrue(found.All(r => r.ObjectName == objectName));
        }

        // A sheet with its header row and no data makes and persists no record (the stand-in
        // Award's Persist would fail).
        [Test]
        public void ImportOfASheetWithOnlyItsHeaderPersistsNothing()
        {
            var config = new ImpExpConfig { ObjectName = "Award", KeyOwner = "Tendering.Award" };
            config.Mappings.Add(new ImpExpConfigMapping { EntityPropertyName = "PPI", ExternalColumnName = "PPI", IsMandatory = true });
            // A new workbook's first sheet is named Sheet1, the name passed to Import; only cell
            // A1 is filled, with the header PPI that the mandatory mapping's ExternalColumnName
            // expects.
            var workbook = new Workbook();
            workbook.Worksheets[0].Cells[0, 0].PutValue("PPI");
            var file = new MemoryStream();
            workbook.Save(file, SaveFormat.Xlsx);
            // Saving leaves the stream at its end; rewinding to 0 lets Import read the workbook
            // from the start.
            file.Position = 0;
            var errors = new CustomList<string>();

            // The errors list is passed in to Import and checked afterwards; a header with no data
            // row is expected to leave it empty.
            ImpExpManager.Import(file, config, "Sheet1", false, errors);

            Assert.AreEqual(0, errors.Count);
        }

        /// <summary>
        /// Saves one configuration of objectName, owned by keyOwner, with one mandatory mapping of
        /// Name to "Supplier name", and returns the transaction's saved output, whose Id the search
        /// test compares.
        /// </summary>
        private static ImpExpConfig Save(string objectName, string keyOwner, bool isPublic)
        {
            // CompanyCode equals the session's company that Run sets.
            var config = new ImpExpConfig { ObjectName = objectName, KeyOwner = keyOwner, IsPublic = isPublic, CompanyCode = Company, Description = "export of " + objectName };
            config.Mappings.Add(new ImpExpConfigMapping { EntityPropertyName = "Name", ExternalColumnName = "Supplier name", OrderNumber = 1, IsMandatory = true });
            ImpExpConfig saved = Run((a, s, p) => new ImpExpConfigSaveBusinessTransaction(a, s, p),
                bt => bt.Input = new ImpExpConfigSaveBusinessTransactionInput { CurrentImpExpConfig = config }).Output.SavedImpExpConfig;
            Assert.That(saved.Id, Is.GreaterThan(0));
            return saved;
        }

        // One service call: a repository context and the transaction, disposed before the result is read.
        private static T Run<T>(Func<ApplicationInfo, SessionInfo, ProcessInfo, T> create, Action<T> setInput) where T : BusinessTransaction
        {
            var application = new ApplicationInfo { ClientApplicationDateTime = DateTime.UtcNow, ClientApplicationName = ApplicationNamesEnum.FenlalioStore };
            var session = new SessionInfo { ResponsibleUser = User, LoggedCompanyCode = Company };
            // Each call opens its own RepositoryContext, and the nested usings dispose the
            // transaction before the context.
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
