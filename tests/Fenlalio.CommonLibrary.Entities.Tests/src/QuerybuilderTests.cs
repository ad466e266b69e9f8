// Drives the Querybuilder module of Fenlalio.CommonLibrary.Entities as QuerybuilderService does:
// BOM descriptors created through CUDBomDescriptorBusinessTransaction are read back by
// ExecuteQueryBusinessTransaction running a query builder's paged SQL text, against the PostgreSQL
// database of database/setup.sh (table and procedure in database/09_querybuilder.sql).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Entities.Querybuilder.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class QuerybuilderTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        // The newest descriptors first, numbered, and only the rows of the page asked for.
        private const string PagedQuery =
            "SELECT q.\"Id\", q.\"Name\", q.\"Label\" FROM (SELECT b.\"Id\", b.\"Name\", b.\"Label\", " +
            "row_number() OVER (ORDER BY b.\"Id\" DESC) AS \"RowNumber\" FROM dbo.BomDescriptor b) q " +
            "WHERE q.\"RowNumber\" BETWEEN @StartIdx AND @EndIdx ORDER BY q.\"RowNumber\"";

        [Test]
        public void ExecutedQueryReturnsThePageOfCreatedDescriptors()
        {
            var descriptors = new[] { "Tender", "Contract", "Invoice" }
                .Select(n => new BomDescriptor { Name = n + "-" + Guid.NewGuid(), Label = n, Alias = n.ToLowerInvariant() }).ToArray();
            Run((a, s, p) => new CUDBomDescriptorBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDBomDescriptorBusinessTransactionInput { EntitiesToCreate = new CustomList<BomDescriptor>(descriptors) });
            Assert.That(descriptors.All(d => d.Id > 0));

            CustomList<QueryResultRow> rows = Run((a, s, p) => new ExecuteQueryBusinessTransaction(a, s, p),
                bt => bt.Input = new ExecuteQueryBusinessTransactionInput
                {
                    QueryText = PagedQuery,
                    StartIndex = 1,
                    EndIndex = 2,
                    HasPagingLogic = true,
                    Columns = new CustomList<QueryResultColumn>(new[]
                    {
                        new QueryResultColumn { ColumnName = "Id", DataType = DataTypeEnum.NieId },
                        new QueryResultColumn { ColumnName = "Name", DataType = DataTypeEnum.String },
                        new QueryResultColumn { ColumnName = "Label", DataType = DataTypeEnum.String },
                    }),
                }).Output.QueryResult;

            Assert.AreEqual(2, rows.Count);
            Assert.AreEqual(new[] { descriptors[2].Id.ToString(), descriptors[2].Name, "Invoice" }, rows[0].Values.Select(v => v.Value).ToArray());
            Assert.AreEqual(new[] { descriptors[1].Id.ToString(), descriptors[1].Name, "Contract" }, rows[1].Values.Select(v => v.Value).ToArray());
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
