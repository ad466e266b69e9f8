/*
 * Checks that the FentaRia agent rethrows a failure of the marketplace store instead of reporting
 * it. ProcessItem runs inside an open BusinessTransaction because the agent starts its service
 * provision as a child of that transaction.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using NUnit.Framework;
using Agent = Fenlalio.Communication.Library.FentaRia.FentaRia;

namespace Fenlalio.Communication.Library.ConsumerAgents.Tests.FentaRia
{
    [TestFixture]
    public class FentaRiaTests
    {
        [Test]
        public void ProcessItem_MarketplaceStoreDown_RethrowsForTheDispatcher()
        {
            // The content is a ServiceProvisionItem serialized to XML, as the agent expects to
            // read it.
            var item = Inbox.Item(new ServiceProvisionItem { Reference = "SP-1", CompanyCode = "COMPANY", UserCode = "user" }.SerializeToXml());

            // The agent runs its service provision as a child of the business transaction it is called in.
            using (new BusinessTransaction("Dispatcher", new ApplicationInfo { ClientApplicationName = ApplicationNamesEnum.IntegrationSystem, ClientApplicationDateTime = DateTime.UtcNow },
                new SessionInfo { ResponsibleUser = "tester", LoggedCompanyCode = "SYSTEM" }, new ProcessInfo()))
            {
                // The exception must reach the caller as InvalidOperationException, so the
                // dispatcher sees the failure itself.
                var exception = Assert.Throws<InvalidOperationException>(() => new Agent().ProcessItem(item, new[] { Inbox.Recipient() }));

                StringAssert.Contains("ServiceProvision", exception.Message);
            }
        }
    }
}
