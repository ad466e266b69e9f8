/*
 * Unit tests for the BaseServiceChannelFactory constructor, run through a nested subclass. One
 * test checks that a null creator is rejected. The other checks that the creator passed in is kept
 * and exposed through the Creator property.
 */
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
    public class BaseServiceChannelFactoryTests
    {
        [Test]
        public void Constructor_NullIServiceChannelCreatorArg_ThrowsException()
        {
            // The constructor call is wrapped in a lambda so the helper runs it itself and checks
            // the null-argument failure against the parameter name "creator".
            ExceptionAssert.AssertNullArgumentException("creator", () => new DummyServiceChannelFactory(null));
        }

        [Test]
        public void Constructor_ValidIServiceChannelCreatorArg_SetsCreatorProperty()
        {
            var mockCreator = new Mock<IServiceChannelCreator>();
            // AreSame compares references, so Creator must return the very object passed in, not a
            // copy or a wrapper.
            Assert.AreSame(mockCreator.Object, new DummyServiceChannelFactory(mockCreator.Object).Creator);
        }

        /// <summary>
        /// Concrete subclass that only lets the tests reach the base constructor and Creator. Every
        /// channel override throws NotImplementedException, so tests here must never call them.
        /// </summary>
        public class DummyServiceChannelFactory : BaseServiceChannelFactory
        {
            public DummyServiceChannelFactory(IServiceChannelCreator creator) : base(creator)
            {
            }

            public override IServiceChannel<T> GetChannel<T>()
            {
                throw new System.NotImplementedException();
            }

            public override IServiceChannel<T> GetChannel<T>(string endpointName)
            {
                throw new System.NotImplementedException();
            }

            public override IServiceChannel<T> GetChannel<T>(string endpointName, EndpointAddress address)
            {
                throw new System.NotImplementedException();
            }

            public override void ReleaseChannel<T>(IServiceChannel<T> channel)
            {
                throw new System.NotImplementedException();
            }

            public override IServiceChannel<T> GetChannel<T>(EndpointAddress address, Binding binding)
            {
                throw new System.NotImplementedException();
            }

            public override IServiceChannel<T> GetChannel<T>(EndpointAddress address)
            {
                throw new System.NotImplementedException();
            }
        }
    }
}
