// Module Alerts: drives AlertGroupSearch (AlertsService.AlertGroupSearch) as the service does (a
// RepositoryContext, the transaction, Input, Execute, Output), over alert groups created through
// CUDAlertGroup (AlertsService.CUDAlertGroup), against the PostgreSQL database of database/setup.sh
// (procedures in database/09_alerts.sql).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Alerts;
using Fenlalio.CommonLibrary.Entities.Alerts.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class AlertsTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void AlertGroupSearchFindsTheCreatedGroupsByName()
        {
            // The tag makes every name unique for this run, so the name search only meets the
            // three groups created here, even when older rows remain in the database.
            string tag = Guid.NewGuid().ToString("N");
            AlertGroup first = Group("Tenders " + tag + " A", true);
            AlertGroup second = Group("Tenders " + tag + " B", false);
            AlertGroup other = Group("Contracts " + tag, true);
            // A single CUD call creates all three groups. It fills in the Ids on these same
            // objects, which the next assertion relies on.
            Run((a, s, p) => new CUDAlertGroupBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDAlertGroupBusinessTransactionInput { EntitiesToCreate = new CustomList<AlertGroup>(new[] { first, second, other }) });
            Assert.That(first.Id, Is.GreaterThan(0));

            // The Name "Tenders " + tag, with AddJokerCharToTextFields set, is expected to match
            // both Tenders groups but not the Contracts one. NameDESC orders the matches by name
            // from highest to lowest.
            CustomList<AlertGroupSearchQueryResultSet> found = Run((a, s, p) => new AlertGroupSearchBusinessTransaction(a, s, p),
                bt => bt.Input = new AlertGroupSearchBusinessTransactionInput
                {
                    QueryParameters = new AlertGroupSearchQueryParameters
                    {
                        Name = "Tenders " + tag,
                        AddJokerCharToTextFields = true,
                        OrderParam = AlertGroupSearchOrderParamEnum.NameDESC,
                    },
                }).Output.QueryResult;

            // Ordered by name descending, "Tenders <tag> B" sorts before "Tenders <tag> A", so
            // second comes first.
            Assert.AreEqual(new[] { second.UniqueIdentifier, first.UniqueIdentifier }, found.Select(r => r.UniqueIdentifier).ToArray());
            Assert.AreEqual(second.Name, found[0].Name);
            Assert.IsFalse(found[0].Active);
            Assert.AreEqual(first.Name, found[1].Name);
            Assert.IsTrue(found[1].Active);
        }

        /// <summary>
        /// Builds an unsaved group with a fresh "AG-" unique identifier. Only the name and the
        /// Active flag differ between the groups.
        /// </summary>
        private static AlertGroup Group(string name, bool active)
        {
            return new AlertGroup
            {
                UniqueIdentifier = "AG-" + Guid.NewGuid(),
                Name = name,
                Code = "TND",
                Description = "Alerts on " + name,
                Active = active,
                SendMail = true,
                SendSms = false,
                SendHomePage = true,
            };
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
                // The transaction is disposed first and then the RepositoryContext, in reverse
                // order of creation, as the method returns. The caller reads Output after both are
                // gone.
                return bt;
            }
        }
    }
}
