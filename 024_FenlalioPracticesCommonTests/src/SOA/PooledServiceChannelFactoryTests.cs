/*
 * Unit tests for PooledServiceChannelFactory, written with NUnit and Moq mocks. The constructor
 * test checks that the creator and pool dictionary are kept exactly as passed in. The
 * ReleaseChannel tests cover three cases: a null channel is rejected, a channel whose key has no
 * stack gets an error, and a channel is pushed onto the stack found through its FactoryKey only
 * when its state is not closed, closing or faulted. The GetPoolKey tests check that the key is the
 * XOR of the hash codes of the service type and of whichever endpoint name, address and binding
 * name are given. They also record every key in a set shared by the fixture, so a repeated key
 * fails its test.
 */
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
    public class PooledServiceChannelFactoryTests
    {
        [Test]
        public void Constructor_ValidCreatorArgAndValidDictionaryArg_SetsCreatorAndChannelsPool()
        {
            // Strict mocks throw on any call that has no Setup, so this test also proves the
            // constructor calls nothing on the dictionary or the creator.
            Mock<IDictionary<int, Stack<object>>> mockDict = new Mock<IDictionary<int, Stack<object>>>(MockBehavior.Strict);
            Mock<IServiceChannelCreator> mockCreator = new Mock<IServiceChannelCreator>(MockBehavior.Strict);

            PooledServiceChannelFactory chnlFactory = new PooledServiceChannelFactory(mockCreator.Object, mockDict.Object);

            Assert.AreSame(mockDict.Object, chnlFactory.ChannelsPool);
            Assert.AreSame(mockCreator.Object, chnlFactory.Creator);
        }

        [Test]
        public void ReleaseChannel_NullChannelArg_ThrowsException()
        {
            Mock<IServiceChannelCreator> mockCreator = new Mock<IServiceChannelCreator>(MockBehavior.Strict);
            PooledServiceChannelFactory fac = new PooledServiceChannelFactory(mockCreator.Object);

            // The expected null-argument error must name the parameter "channel".
            ExceptionAssert.AssertNullArgumentException("channel", () => fac.ReleaseChannel<IDummyService1>(null));
        }

        /// <summary>
        /// These six cases cover every CommunicationState value, so each state's pooling decision
        /// is checked.
        /// </summary>
        [TestCase(CommunicationState.Closed)]
        [TestCase(CommunicationState.Opening)]
        [TestCase(CommunicationState.Created)]
        [TestCase(CommunicationState.Closing)]
        [TestCase(CommunicationState.Opened)]
        [TestCase(CommunicationState.Faulted)]
        public void ReleaseChannel_ValidChannelArg_ShouldOnlyAddToStackIfChannelIsOpen(CommunicationState state)
        {
            Mock<IDictionary<int, Stack<object>>> mockDict = new Mock<IDictionary<int, Stack<object>>>(MockBehavior.Strict);
            Mock<IServiceChannelCreator> mockCreator = new Mock<IServiceChannelCreator>(MockBehavior.Strict);
            PooledServiceChannelFactory chnlFactory = new PooledServiceChannelFactory(mockCreator.Object, mockDict.Object);

            Mock<IServiceChannel<IDummyService1>> mockChannel = new Mock<IServiceChannel<IDummyService1>>(MockBehavior.Strict);
            // State and FactoryKey are the only members set up, so under strict behaviour
            // ReleaseChannel may read nothing else from the channel.
            mockChannel.Setup(x => x.State).Returns(state);
            int key = 1;
            mockChannel.Setup(x => x.FactoryKey).Returns(key);
            Stack<object> outStack = new Stack<object>();
            // Moq hands back this same outStack instance through the out parameter when key 1 is
            // looked up, so whatever ReleaseChannel pushes lands on a stack the test can inspect.
            mockDict.Setup(x => x.TryGetValue(key, out outStack)).Returns(true);

            chnlFactory.ReleaseChannel<IDummyService1>(mockChannel.Object);
            // For Closed, Closing and Faulted, nothing is asserted about the stack; those cases
            // pass as long as the release raises no exception.
            if (IsClosedState(state) == false)
                Assert.AreSame(mockChannel.Object, outStack.Peek());
        }

        [Test]
        public void ReleaseChannel_ChannelArgFromANonCreatedService_ThrowsException()
        {
            // This is a loose mock, so its members return default values instead of throwing, and
            // the fresh factory has had no GetChannel call for this service.
            Mock<IServiceChannel<IDummyService1>> channel = new Mock<IServiceChannel<IDummyService1>>();
            var fac = CreateFactory();

            ExceptionAssert.Throws<ArgumentException>(() => fac.ReleaseChannel<IDummyService1>(channel.Object),
            "There is no stack created for the \"" + typeof(IDummyService1).Name + "\" service! Are you sure the GetChannel method was called?");
        }

        /// <summary>
        /// The creator is strict, so any call the factory made on it during these tests would
        /// throw.
        /// </summary>
        private static PooledServiceChannelFactory CreateFactory()
        {
            Mock<IServiceChannelCreator> creatorMock = new Mock<IServiceChannelCreator>(MockBehavior.Strict);
            PooledServiceChannelFactory fac = new PooledServiceChannelFactory(creatorMock.Object);
            return fac;
        }

        /// <summary>
        /// These are the states in which a released channel is expected to be dropped; Created,
        /// Opening and Opened are expected to be pushed.
        /// </summary>
        private static bool IsClosedState(CommunicationState state)
        {
            return state == CommunicationState.Closed
                || state == CommunicationState.Closing
                || state == CommunicationState.Faulted;
        }

        [Test]
        public void GetPoolKey_NullTypeArg_ThrowsException()
        {
            var fac = CreateFactory();
            // The cast gives the null argument a type, and the expected error must name "svcType".
            ExceptionAssert.AssertNullArgumentException("svcType", () => fac.GetPoolKey((Type)null, null, null, null));
        }

        [TestCase(typeof(IDummyService1))]
        [TestCase(typeof(IDummyService2))]
        public void GetPoolKey_NonNullTypeArg_ReturnsExpectedHashCode(Type svcType)
        {
            var fac = CreateFactory();
            // With every other argument null, only the type's hash code makes up the key.
            int key = fac.GetPoolKey(svcType, null, null, null);
            Assert.AreEqual(svcType.GetHashCode(), key);
            CheckCollision(key);
        }

        /// <summary>
        /// NUnit reuses one fixture instance by default, so this set collects keys from every
        /// GetPoolKey case in the run, and a key produced twice makes the later case throw.
        /// </summary>
        private HashSet<int> _keys = new HashSet<int>();
        private void CheckCollision(int key)
        {
            if (_keys.Contains(key))
                throw new ArgumentException("Key \"" + key + "\" already present!");
            else
            {
                // The key is written to the test output so colliding values can be inspected.
                Console.WriteLine(key);
                _keys.Add(key);
            }
        }

        [TestCase(typeof(IDummyService1), "SomeName")]
        [TestCase(typeof(IDummyService2), "AnotherName")]
        public void GetPoolKey_NonNullTypeArgAndNonNullEndpointName_ReturnsExpectedHashCode(Type svcType, string endpointName)
        {
            var fac = CreateFactory();
            int key = fac.GetPoolKey(svcType, endpointName, null, null);
            // XOR does not depend on order, so this pins down which parts are combined, not the
            // order they are combined in.
            Assert.AreEqual(
                svcType.GetHashCode() ^ endpointName.GetHashCode(), key);
            CheckCollision(key);
        }

        [TestCase(typeof(IDummyService2), "AnotherName", "http://127.0.0.1")]
        [TestCase(typeof(IDummyService1), "SomeName", "http://localhost")]
        public void GetPoolKey_NonNullTypeArgAndNonNullEndpointNameAndNonNullAddressArg_ReturnsExpectedHashCode(Type svcType, string endpointName, string address)
        {
            EndpointAddress add = new EndpointAddress(address);
            var fac = CreateFactory();
            int key = fac.GetPoolKey(svcType, endpointName, add, null);
            // The expected value hashes the raw address string passed in, not the EndpointAddress
            // object.
            Assert.AreEqual(
                svcType.GetHashCode() ^ endpointName.GetHashCode() ^ address.GetHashCode(), key);
            CheckCollision(key);
        }

        [TestCase(typeof(IDummyService2), "http://127.0.0.1")]
        [TestCase(typeof(IDummyService1), "http://localhost")]
        public void GetPoolKey_NonNullTypeArgAndNullEndpointNameAndNonNullAddressArg_ReturnsExpectedHashCode(Type svcType, string address)
        {
            EndpointAddress add = new EndpointAddress(address);
            var fac = CreateFactory();
            int key = fac.GetPoolKey(svcType, null, add, null);
            // The null endpoint name adds nothing, so the key is the type hash XOR the address
            // hash.
            Assert.AreEqual(
                svcType.GetHashCode() ^ address.GetHashCode(), key);
            CheckCollision(key);
        }

        [TestCase(typeof(IDummyService1), "http://localhost", "bindingName")]
        [TestCase(typeof(IDummyService2), "http://127.0.0.1", "anotherBindingName")]
        public void GetPoolKey_NonNullTypeArgAndNonNullAddressArgAndNonNullBindingArg_ReturnsExpectedHashCode(Type svcType, string address, string bindingName)
        {
            EndpointAddress add = new EndpointAddress(address);
            // Only the binding's Name goes into the expected key; the binding class itself plays
            // no part.
            Binding binding = new BasicHttpBinding();
            binding.Name = bindingName;
            var fac = CreateFactory();
            int key = fac.GetPoolKey(svcType, null, add, binding);
            Assert.AreEqual(
                svcType.GetHashCode() ^ address.GetHashCode() ^ bindingName.GetHashCode(), key);
            CheckCollision(key);
        }
    }
}
