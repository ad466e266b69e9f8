using Fenlalio.CommonLibrary.CatalogEvents;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    /// <summary>
    /// The event catalogue file names the platform's events: 032's credit check looks a resource
    /// queue's CreditInEventCall up in TaskEvents, and CompanySessionResourceProvider.Add keys a
    /// resource's events by it.
    /// </summary>
    [TestFixture]
    public class CatalogEventsTests
    {
        [Test]
        public void EventCatalogCache_CatalogFile_KeysEventsByLabelWithoutSpaces()
        {
            ResourceFiles.WriteCatalog();

            CatalogEventProvider catalog = EventCatalogCacheManager.Instance.Get("CatalogKey");

            Assert.AreEqual("Event.Marketplace.SubmitReply", catalog.TaskEvents[PlatformEventType.SubmitReply.ToString()]);
            Assert.AreEqual("Reply_Submit", catalog.ProcedureEvents["ReplySubmit"]);
        }
    }
}
