/*
 * Tests the static ServiceLocator, which holds one shared IServiceLocator in Instance and forwards
 * GetService<T> to it. ResetInstance rebuilds Instance from the assembly-qualified type name in
 * CommonSettings.ServiceLocatorInstanceTypeName, so tests set that setting before resetting. The
 * dummy services and locators supply concrete types to create and compare. Strict Moq mocks check
 * that each GetService call reaches the held locator exactly once. Instance is static, so TearDown
 * clears it after every test.
 */
using System;
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Practices.Common.Tests.AOP
{
	public class DummyService1 : IDummyService1
	{
		public DummyService1()
		{			
		}
	}

	public class DummyService2 : IDummyService2
	{
        public DummyService2()
		{			
		}

	}

    /// <summary>
    /// Tests only inspect the runtime type of this locator and of DummyServiceLocator2; their
    /// GetService is never called.
    /// </summary>
    public class DummyServiceLocator : IServiceLocator
	{
		public T GetService<T>()
		{
			throw new NotImplementedException();
		}
	}

	public class DummyServiceLocator2 : IServiceLocator
	{
		public T GetService<T>()
		{
			throw new NotImplementedException();
		}
	}

	public class ServiceLocatorTests
	{
		/// <summary>
		/// Each name has the form "namespace.type, assembly", so ResetInstance must load the test
		/// assembly and instantiate the named class. The two cases name different types, which
		/// shows the result follows the setting.
		/// </summary>
		[TestCase("Fenlalio.Practices.Common.Tests.AOP.DummyServiceLocator2, Fenlalio.Practices.Common.Tests", typeof(DummyServiceLocator2))]
		[TestCase("Fenlalio.Practices.Common.Tests.AOP.DummyServiceLocator, Fenlalio.Practices.Common.Tests", typeof(DummyServiceLocator))]
		public void ResetInstance_ValidValueOnSettings_ReturnsInstanceFromTypeSpecifiedOnAppConfigKey(string typeName, Type expectedType)
		{
			CommonSettings.ServiceLocatorInstanceTypeName = typeName;

			ServiceLocator.ResetInstance();

			Assert.IsTrue(ServiceLocator.Instance.GetType().Equals(expectedType));            
		}

		/// <summary>
		/// One name points to a type absent from the named assembly, and the other has no assembly
		/// part at all; both are expected to end in TypeLoadException inside ResetInstance.
		/// </summary>
		[TestCase("DoesNotExist, Fenlalio.Practices.Common")]
		[TestCase("Something")]
		public void ResetInstance_InvalidValidValueOnSettings_ReturnsInstanceFromTypeSpecifiedOnAppConfigKey(string invalidTypeName)
		{
			CommonSettings.ServiceLocatorInstanceTypeName = invalidTypeName;

			ExceptionAssert.Throws<TypeLoadException>(() => {
			                                          	ServiceLocator.ResetInstance();
			                                          });
		}

		/// <summary>
		/// The setting is left null by TearDown, so resetting discards even a locator assigned
		/// directly.
		/// </summary>
		[Test]
		public void ResetInstance_NoValueOnSettingsButHasInstance_SetsInstanceAsNull()
		{
			var instance = new DummyServiceLocator2();

			ServiceLocator.Instance = instance;

			ServiceLocator.ResetInstance();

			Assert.IsNull(ServiceLocator.Instance);
		}

		[Test]
		public void Instance_SetsValue_ValueGetsSetted()
		{
			var instance = new DummyServiceLocator2();

			ServiceLocator.Instance = instance;

			Assert.AreSame(instance, ServiceLocator.Instance);
		}

		/// <summary>
		/// The setting is cleared before ResetInstance; otherwise the reset would recreate the
		/// locator named by the last test and carry it into the next one.
		/// </summary>
		[TearDown]
		public void TearDown()
		{
			CommonSettings.ServiceLocatorInstanceTypeName = null;
			ServiceLocator.ResetInstance();
		}   

		[Test]
		public void GetService_NullServiceLocator_ThrowsException()
		{
			// With Instance null and throwing on by default, the expected failure is a
			// NullReferenceException carrying this exact message.
			ExceptionAssert.Throws<NullReferenceException>(() => ServiceLocator.GetService<IDummyService1>(),
           							"The ServiceLocator.Instance property is null! Please check if the CommonSettings.ServiceLocatorInstanceTypeName was setted with a valid IServiceLocator implementation.");
		}

		[Test]
		public void GetService_NullServiceLocatorButShouldNotThrowError_ReturnsNull()
		{
			// Passing false turns the missing-locator case into a null return instead of an
			// exception.
			Assert.IsNull(ServiceLocator.GetService<IDummyService1>(false));
		}
        

		[Test]
		public void GetService_NonExistentService_ThrowsArgumentException()
		{
			// The strict mock throws on any call without a setup, so only the
			// GetService<IDummyService1> call set up next can succeed.
			Mock<IServiceLocator> serviceLocatorMock = new Mock<IServiceLocator>(MockBehavior.Strict);

			serviceLocatorMock.Setup(x => x.GetService<IDummyService1>()).Returns((IDummyService1)null);

			ServiceLocator.Instance = serviceLocatorMock.Object;            

			var type = typeof(IDummyService1);

			// A null from the locator counts as "not located", and the expected message embeds the
			// interface's FullName.
			ExceptionAssert.Throws<ArgumentException>(() => { ServiceLocator.GetService<IDummyService1>(); },
					$"The service \"{type.FullName}\" implementation was not located!");

			serviceLocatorMock.Verify(x => x.GetService<IDummyService1>(), Times.Once());
		}

		[Test]
		public void GetService_NonExistentServiceButShouldNotThrowError_ReturnsNull()
		{
			Mock<IServiceLocator> serviceLocatorMock = new Mock<IServiceLocator>(MockBehavior.Strict);

			serviceLocatorMock.Setup(x => x.GetService<IDummyService1>()).Returns((IDummyService1)null);

			ServiceLocator.Instance = serviceLocatorMock.Object;

			Assert.IsNull(ServiceLocator.GetService<IDummyService1>(false));

			serviceLocatorMock.Verify(x => x.GetService<IDummyService1>(), Times.Once());
		}

		[Test]
		public void GetService_ExistentService_Succeeds()
		{
			Mock<IServiceLocator> serviceLocatorMock = new Mock<IServiceLocator>(MockBehavior.Strict);

			var service1Instance = new DummyService1();
			var service2Instance = new DummyService2();


			// One setup per generic argument shows that ServiceLocator passes its type argument
			// through, so each interface gets back its own instance.
			serviceLocatorMock.Setup(x => x.GetService<IDummyService1>()).Returns(service1Instance);
			serviceLocatorMock.Setup(x => x.GetService<IDummyService2>()).Returns(service2Instance);

			ServiceLocator.Instance = serviceLocatorMock.Object;

			Assert.AreSame(service1Instance, ServiceLocator.GetService<IDummyService1>());
			Assert.AreSame(service2Instance, ServiceLocator.GetService<IDummyService2>());

			serviceLocatorMock.Verify(x => x.GetService<IDummyService1>(), Times.Once());
			serviceLocatorMock.Verify(x => x.GetService<IDummyService2>(), Times.Once());
		}
	}
}
