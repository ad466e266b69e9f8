/*
 * Tests for the static ServiceChannelFactory.Instance property and for ResetInstance. They check
 * that a value set on Instance is read back unchanged. They also check that ResetInstance takes
 * the factory from ServiceLocator.Instance when a locator is set, and otherwise installs a
 * DefaultServiceChannelFactory with a WCFServiceChannelCreator. Because both singletons are
 * static, SetUp and TearDown clear ServiceLocator.Instance around every test so no locator carries
 * over between tests.
 */
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
    public class ServiceChannelFactoryTests
    {
        [Test]
        public void Instance_SetsValue_ValueGetsSetted()
        {
            Mock<IServiceChannelFactory> mockFac = new Mock<IServiceChannelFactory>(MockBehavior.Strict);
            ServiceChannelFactory.Instance = mockFac.Object;
            Assert.AreSame(mockFac.Object, ServiceChannelFactory.Instance);
        }

        [Test]
        public void ResetInstance_ServiceLocatorConfigured_SetsInstanceReturnedByServiceLocator()
        {
            Mock<IServiceLocator> mockServiceLocator = new Mock<IServiceLocator>(MockBehavior.Strict);
            // Setting the static locator here affects every later caller, which is why TearDown
            // clears it again.
            ServiceLocator.Instance = mockServiceLocator.Object;

            Mock<IServiceChannelFactory> mockFac = new Mock<IServiceChannelFactory>(MockBehavior.Strict);
            mockServiceLocator.Setup(x => x.GetService<IServiceChannelFactory>()).Returns(mockFac.Object);

            ServiceChannelFactory.ResetInstance();
            Assert.AreSame(mockFac.Object, ServiceChannelFactory.Instance);
        }

        [Test]
        public void ResetInstance_NoServiceLocator_SetsDefaultInstance()
        {
            // SetUp has already cleared ServiceLocator.Instance, so ResetInstance sees no locator.
            ServiceChannelFactory.ResetInstance();
            var instance = ServiceChannelFactory.Instance;
            // Instance is read twice to check that repeated reads return the same object.
            Assert.AreSame(instance, ServiceChannelFactory.Instance);
            Assert.IsTrue(instance is DefaultServiceChannelFactory);
            Assert.IsTrue(instance.Creator is WCFServiceChannelCreator);
        }

        [Test]
        public void ResetInstance_NoServiceConfigured_SetsDefaultInstance()
        {
            Mock<IServiceLocator> mockServiceLocator = new Mock<IServiceLocator>(MockBehavior.Strict);
            mockServiceLocator.Setup(x => x.GetService<IServiceChannelFactory>()).Returns((IServiceChannelFactory)null);

            ServiceChannelFactory.ResetInstance();
            var instance = ServiceChannelFactory.Instance;
            Assert.AreSame(instance, ServiceChannelFactory.Instance);
            Assert.IsTrue(instance is DefaultServiceChannelFactory);
            Assert.IsTrue(instance.Creator is WCFServiceChannelCreator);
        }

        [SetUp]
        public void SetUp()
        {
            // Clearing the locator before each test means each test's outcome does not depend on
            // the order the tests run in.
            ServiceLocator.Instance = null;
        }

        [TearDown]
        public void TearDown()
        {
            // Clearing again afterwards keeps a mock locator from reaching tests in other
            // fixtures.
            ServiceLocator.Instance = null;
        }
    }
}
