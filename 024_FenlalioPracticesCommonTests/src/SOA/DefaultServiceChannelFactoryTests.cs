/*
 * Unit tests for DefaultServiceChannelFactory.ReleaseChannel: a null channel must be rejected by
 * parameter name, and a valid channel must be closed exactly once.
 */
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
    public class DefaultServiceChannelFactoryTests
    {
        [Test]
        public void ReleaseChannel_NullChannelArg_ThrowsException()
        {
            // A strict mock with no setups throws on any call, so the factory must not touch the
            // creator while releasing.
            var mockCreator = new Mock<IServiceChannelCreator>(MockBehavior.Strict);
            var fac = new DefaultServiceChannelFactory(mockCreator.Object);
            ExceptionAssert.AssertNullArgumentException("channel", () => fac.ReleaseChannel<IDummyService1>(null));
        }

        [Test]
        public void ReleaseChannel_ValidChannel_ClosesChannel()
        {
            var mockCreator = new Mock<IServiceChannelCreator>(MockBehavior.Strict);
            var fac = new DefaultServiceChannelFactory(mockCreator.Object);
            var mockChannel1 = new Mock<IServiceChannel<IDummyService1>>(MockBehavior.Strict);

            // The channel mock is strict, so without this setup the call to Close would itself
            // throw.
            mockChannel1.Setup(x => x.Close());

            fac.ReleaseChannel(mockChannel1.Object);

            mockChannel1.Verify(x => x.Close(), Times.Once());
        }
    }
}
