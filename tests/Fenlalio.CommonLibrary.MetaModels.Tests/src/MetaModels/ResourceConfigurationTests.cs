/*
 * Feeds resource definitions, either read from a written .resource file or built in code, into a
 * fresh CompanySessionResourceProvider and reads back what the company may see. The provider
 * exposes its side flags, permitted applications and per-view action settings. Both view and
 * action keys are dotted paths built from application, view and action names. A separate test
 * reads one resource's credit queues by resource name alone. The catalog is rewritten before every
 * test.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    /// <summary>
    /// A company's subscribed resources are read from their .resource files and merged into one
    /// CompanySessionResourceProvider (009 CompanySessionResourceCacheManager, 031 AppProfileHelper,
    /// 032 UserResourceConfigurationCacheManager); 032's controllers then ask it what the company may see.
    /// </summary>
    [TestFixture]
    public class ResourceConfigurationTests
    {
        [SetUp]
        public void SetUp()
        {
            // Runs before each test so every case starts from the same catalog, whatever a
            // previous test wrote.
            ResourceFiles.WriteCatalog();
        }

        [Test]
        public void ResourceFile_AddedToCompanyProvider_GrantsItsSideApplicationAndViewAction()
        {
            // A buyer-side resource with one Marketplace view that includes the Save action, and
            // one permitted application.
            string path = ResourceFiles.Write("BuyerBase.resource",
                "<Resource xmlns=\"" + ResourceFiles.Ns<Resource>() + "\" Name=\"BuyerBase\" Type=\"BuyerSide\"><ResourceItems>" +
                "<Views><View Name=\"Dossier\" Application=\"Marketplace\"><Actions><IncludeActions><Action Name=\"Save\" /></IncludeActions></Actions></View></Views>" +
                "<ApplicationsPermitted><ApplicationsPermitted Application=\"Community\" /></ApplicationsPermitted>" +
                "</ResourceItems></Resource>");

            var provider = new CompanySessionResourceProvider();
            provider.Add(Resource.Deserialize(path));

            CollectionAssert.AreEqual(new[] { "BuyerBase" }, provider.CompanyPlatformResources);
            Assert.IsTrue(provider.BuyerSide);
            Assert.IsFalse(provider.SupplierSide);
            Assert.IsTrue(provider.HasAccessToApplication("Community"));
            // A view is keyed as Application.View, so Dossier under Marketplace becomes
            // "Marketplace.Dossier". Its actions are keyed as Application.View.Action.
            Assert.IsTrue(provider.ActionsParameterization.ContainsKey("Marketplace.Dossier"), "view of the resource");
            Assert.IsTrue(provider.ActionsParameterization["Marketplace.Dossier"]["Marketplace.Dossier.Save"].VisibleAction, "included action");
        }

        // Resources are added one after another; an exclusion never hides an action that another
        // subscribed resource includes, whichever comes first, and a teaser exclusion stays shown.
        [TestCase(new[] { "exclude" }, false, false)]
        [TestCase(new[] { "excludeAsTeaser" }, true, true)]
        [TestCase(new[] { "exclude", "include" }, true, false)]
        [TestCase(new[] { "include", "exclude" }, true, false)]
        public void ResourcesMerged_ActionVisibility(string[] resources, bool visible, bool teaser)
        {
            // Each case starts from an empty provider and adds one resource per array entry, in
            // array order.
            var provider = new CompanySessionResourceProvider();
            foreach (string kind in resources)
            {
                // Only the teaser kind sets UseTeaser; include and plain exclude leave it false.
                var action = new ActionsElement { Name = "Save", UseTeaser = kind == "excludeAsTeaser" };
                var actions = new ActionsCollection();
                // The include kind puts Save in IncludeActions; every other kind puts it in
                // ExcludeActions.
                if (kind == "include")
                    actions.IncludeActions = new List<ActionsElement> { action };
                else
                    actions.ExcludeActions = new List<ActionsElement> { action };
                // The kind doubles as the resource name, so the two-resource cases add distinctly
                // named resources.
                var resource = new Resource { Name = kind, ResourceItems = new ResourceItemsElement() };
                resource.ResourceItems.Views = new List<ViewElement> { new ViewElement { Name = "Dossier", Application = ApplicationType.Marketplace, Actions = actions } };
                provider.Add(resource);
            }

            // This entry must exist in every case, even when Save is only excluded.
            ActionsElement result = provider.ActionsParameterization["Marketplace.Dossier"]["Marketplace.Dossier.Save"];
            // Worked case {"include", "exclude"}: Save is included first, and the later exclusion
            // must not hide it. VisibleAction is therefore true and UseTeaser false, the same as
            // with the order reversed.
            Assert.AreEqual(visible, result.VisibleAction, "VisibleAction");
            Assert.AreEqual(teaser, result.UseTeaser, "UseTeaser");
        }

        /// <summary>009 QueueResourceDeployBusinessTransaction and 055's sentence import read a
        /// resource's credit queues, with their limits, through this helper.</summary>
        [Test]
        public void GetSystemResourceCreditQueues_ResourceFile_ReturnsItsQueuesWithLimits()
        {
            // The helper below is given only the name Billing, so it has to reach this file by
            // resource name.
            ResourceFiles.Write("Billing.resource",
                "<Resource xmlns=\"" + ResourceFiles.Ns<Resource>() + "\" Name=\"Billing\"><ResourceItems />" +
                "<CreditQueues><CreditQueue Name=\"Tenders\" IsVisible=\"true\"><Limit Type=\"Unlimited\" CanGoNegative=\"true\" /></CreditQueue></CreditQueues>" +
                "</Resource>");

            List<CreditQueueElement> queues = ResourceHelper.GetSystemResourceCreditQueues("Billing");

            Assert.AreEqual("Tenders", queues.Single().Name);
            Assert.IsTrue(queues[0].IsVisible);
            Assert.IsNotNull(queues[0].Limit, "Limit of the queue");
            Assert.AreEqual(CreditQueuePlafondType.Unlimited, queues[0].Limit.Type);
            Assert.IsTrue(queues[0].Limit.CanGoNegative);
        }
    }
}
