/*
 * Checks how SpringServiceLocator resolves services through Spring's static ContextRegistry. With
 * no context registered, GetService returns null. Otherwise a mocked context registered under
 * ROOT_CTX_NAME answers lookups keyed by the interface's full type name. TearDown empties the
 * registry after each test.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using Spring.Context.Support;
using Spring.Context;
using Moq;
using NUnit.Framework;
using Spring.Objects.Factory;
using CodeMadeSimple.Common.Tests;
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.Practices.AOP.Tests
{
    [TestFixture]
    public class SpringServiceLocatorTests
    {
        [Test]
        public void GetService_NoContextRegistered_ReturnsNull()
        {
            var svcLoc = new SpringServiceLocator();

            Assert.IsNull(svcLoc.GetService<IDummyService1>());
        }

        [Test]
        public void GetService_RightNameButNotExpectedType_ThrowsArgumentException()
        {
            var appCtxMock = new Mock<IApplicationContext>();

            appCtxMock.Setup(x => x.Name).Returns(SpringServiceLocator.ROOT_CTX_NAME);
            ContextRegistry.RegisterContext(appCtxMock.Object);

            // This mock implements only IDummyService2, so what the context returns for the
            // IDummyService1 key fails the requested-type check.
            var svc1Mock = new Mock<IDummyService2>(MockBehavior.Loose);
            appCtxMock.Setup(x => x.ContainsObject(typeof(IDummyService1).FullName)).Returns(true);
            appCtxMock.Setup(x => x.GetObject(typeof(IDummyService1).FullName)).Returns(svc1Mock.Object);

            var svcLoc = new SpringServiceLocator();

            // The expected message quotes the requested full name, the returned object's
            // assembly-qualified type and the requested interface's assembly-qualified name.
            ExceptionAssert.Throws<ArgumentException>(() =>
                svcLoc.GetService<IDummyService1>(),
                string.Format("The service \"{0}\" actual implementation ({1}) does not implements or inherits from \"{2}\"!",
                    typeof(IDummyService1).FullName, svc1Mock.Object.GetType().AssemblyQualifiedName, typeof(IDummyService1).AssemblyQualifiedName
                )
            );
        }

        [Test]
        public void GetService_SingletonServiceInContext_ReturnsSameInstance()
        {
            var appCtxMock = new Mock<IApplicationContext>();

            appCtxMock.Setup(x => x.Name).Returns(SpringServiceLocator.ROOT_CTX_NAME);
            ContextRegistry.RegisterContext(appCtxMock.Object);

            var svc1Mock = new Mock<IDummyService1>(MockBehavior.Loose);
            var svcLoc = new SpringServiceLocator();

            // These setups are made after the locator is built, which still works because Moq
            // applies them whenever the members are called.
            appCtxMock.Setup(x => x.ContainsObject(typeof(IDummyService1).FullName)).Returns(true);
            appCtxMock.Setup(x => x.GetObject(typeof(IDummyService1).FullName)).Returns(svc1Mock.Object);

            // Both calls must yield the one mock instance.
            Assert.AreSame(svc1Mock.Object, svcLoc.GetService<IDummyService1>());
            Assert.AreSame(svc1Mock.Object, svcLoc.GetService<IDummyService1>());
        }

        [TearDown]
        public void TearDown()
        {
            // Clearing the registry keeps one test's context from leaking into the next.
            ContextRegistry.Clear();
        }
    }
}
