using System;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Tests
{
    /// <summary>
    /// An attribute group sent out as a contract and read back must keep its InternalUID, so the
    /// caller can match the returned item to the one it sent.
    /// </summary>
    [TestFixture]
    public class AttributeGroupInternalUIDTests
    {
        [Test]
        public void ItemToProcessRoundTripKeepsInternalUID()
        {
            var ent = new PlatformExternalItemItemToProcess { InternalUID = Guid.NewGuid(), Id = 5 };
            var back = CommunicationsServiceAdapter.TransformToPlatformExternalItemItemToProcessAttributeGroup(
                CommunicationsServiceAdapter.TransformToPlatformExternalItemItemToProcessAttributeGroup(ent));
            Assert.AreEqual(ent.InternalUID, back.InternalUID);
        }
    }
}
