// Module AppProfiles: drives GetApplicationUserProfilesByOwner (AppProfilesService
// .GetApplicationUserProfilesByOwner) as the service does (a RepositoryContext, the transaction,
// Input, Execute, Output), over profiles and owners created through CUDApplicationUserProfile,
// against the PostgreSQL database of database/setup.sh (procedures in database/09_appprofiles.sql).
using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.Entities.Tests
{
    [TestFixture]
    public class AppProfilesTests
    {
        private const string User = "tester";
        private const string Company = "ACME";

        [Test]
        public void GetApplicationUserProfilesByOwnerReturnsTheOwnersProfiles()
        {
            // A unique owner code per run means the query finds only the profiles this test
            // creates.
            string owner = "user-" + Guid.NewGuid().ToString("N");
            ApplicationUserProfile buyer = Profile("Buyer", owner, ApplicationProfileOwnerTypeEnum.User);
            ApplicationUserProfile auditor = Profile("Auditor", owner, ApplicationProfileOwnerTypeEnum.User);
            // This profile shares the owner code but has the Company owner type, so the User-type
            // query below must leave it out.
            ApplicationUserProfile other = Profile("Company default", owner, ApplicationProfileOwnerTypeEnum.Company);
            // Creating the profiles also stores their owners. Both receive Ids on these same
            // objects, as the two assertions check.
            Run((a, s, p) => new CUDApplicationUserProfileBusinessTransaction(a, s, p),
                bt => bt.Input = new CUDApplicationUserProfileBusinessTransactionInput { EntitiesToCreate = new CustomList<ApplicationUserProfile>(new[] { buyer, auditor, other }) });
            Assert.That(buyer.Id, Is.GreaterThan(0));
            Assert.That(buyer.Owners[0].Id, Is.GreaterThan(0));

            CustomList<GetApplicationUserProfilesByOwnerQueryResultSet> result = Run((a, s, p) => new GetApplicationUserProfilesByOwnerBusinessTransaction(a, s, p),
                bt => bt.Input = new GetApplicationUserProfilesByOwnerBusinessTransactionInput { OwnerCode = owner, OwnerType = ApplicationProfileOwnerTypeEnum.User }).Output.QueryResult;

            // The test expects exactly the two User-owned profiles, in the order they were
            // created: buyer, then auditor.
            Assert.AreEqual(new[] { buyer.Id, auditor.Id }, result.Select(r => r.Id).ToArray());
            Assert.AreEqual(new[] { "Buyer", "Auditor" }, result.Select(r => r.Description).ToArray());
            // Every row must carry the queried owner code and type, and none may have IsFromBU
            // set.
            Assert.IsTrue(result.All(r => r.OwnerCode == owner && r.OwnerType == ApplicationProfileOwnerTypeEnum.User && !r.IsFromBU));
        }

        private static ApplicationUserProfile Profile(string description, string ownerCode, ApplicationProfileOwnerTypeEnum ownerType)
        {
            // Each profile gets Mode Included and exactly one owner, both under the session's
            // company code.
            var profile = new ApplicationUserProfile { Description = description, CompanyCode = Company, Mode = ProfileModeEnum.Included };
            profile.Owners.Add(new ApplicationProfileOwner { CompanyCode = Company, OwnerCode = ownerCode, OwnerType = ownerType });
            return profile;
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
                // The transaction is disposed before the RepositoryContext, in reverse order of
                // creation, when the method returns.
                return bt;
            }
        }

        // A profile whose Description was null when loaded, then set: the merge check must decide, not throw.
        [Test]
        public void AutoMergeIsPossibleAfterAFieldThatWasNullIsSet()
        {
            // mine has Description set, while stored starts with Description null. The first check
            // expects a merge to be possible in that state. Once stored holds "Auditor", both
            // sides carry different values and the check must return false.
            var mine = new ApplicationUserProfile();
            mine.Description = "Buyer";
            var stored = new ApplicationUserProfile();
            Assert.IsTrue(mine.AutoMergeIsPossible(stored));

            stored.Description = "Auditor";
            Assert.IsFalse(mine.AutoMergeIsPossible(stored));
        }
    }
}
