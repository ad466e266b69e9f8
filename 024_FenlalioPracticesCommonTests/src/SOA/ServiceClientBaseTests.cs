/*
 * NUnit tests for the constructors of the generic ServiceClientBase. One test puts a mock factory
 * into the static ServiceChannelFactory.Instance and checks that the parameterless constructor
 * asks it for a channel exactly once. The other tests pass null endpoint names, addresses or
 * bindings and check which parameter name the argument exception reports. The factory assignment
 * stays in place after the test, so later code in the same process sees the mock.
 */
using System;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Practices.Common.Tests.SOA
{
	[TestFixture]
	public class ServiceClientBaseTests
	{

		[Test]
		public void Constructor_NoArguments_CallsFactoryCreateChannel ()
		{
			//Arrange

			Mock<IServiceChannelFactory> mockFactory = new Mock<IServiceChannelFactory> ();
			// The returned channel is a bare mock; the test only checks that GetChannel is called,
			// not what the client does with the channel.
			mockFactory.Setup (x => x.GetChannel<IDummyService1> ()).Returns (new Mock<IServiceChannel<IDummyService1>>().Object);
			// Instance is a static slot, so the constructor under test picks up this mock instead
			// of a real factory.
			ServiceChannelFactory.Instance = mockFactory.Object;

			//Act
			new ServiceClientBase<IDummyService1> ();

			//Assert
			mockFactory.Verify (x => x.GetChannel<IDummyService1> (), Times.Once ());
		}


		/// <summary>
		/// With both arguments null the reported name is "address", which fixes the order: the
		/// address is checked before the binding.
		/// </summary>
		[Test]
		public void Constructor_NullEndpointAddressArgAndNullBindingArg_ThrowsException ()
		{
			//Assert
			CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException ("address", () =>
				{
					//Arrange
					EndpointAddress address = null;
					Binding binding = null;

					//Act
					new ServiceClientBase<IDummyService1> (address, binding);
				});
		}


		[Test]
		public void Constructor_NonNullEndpointAddressArgAndNullBindingArg_ThrowsException ()
		{
			//Assert
			CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException ("binding", () =>
				{
					//Arrange
					Mock<EndpointAddress> address = new Mock<EndpointAddress> ("http://localhot");
					// With a non-null address, the null binding is the argument that must be
					// reported.
					Binding binding = null;

					//Act
					new ServiceClientBase<IDummyService1> (address.Object, binding);
				});
		}


		[Test]
		public void Constructor_NullEndpointNameArgAndNullEndpointAddressArg_ThrowsException ()
		{
			//Assert
			CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException ("endpointName", () =>
				{
					//Arrange
					string endpointName = null;
					// With both null, "endpointName" is reported, so the name is checked before
					// the address; the next test then supplies a name and expects "address".
					EndpointAddress endpointAddress= null;

					//Act
					new ServiceClientBase<IDummyService1> (endpointName, endpointAddress);
				});
		}

		[Test]
		public void Constructor_NonNullEndpointNameArgAndNullEndpointAddressArg_ThrowsException ()
		{
			//Assert
			CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException ("address", () =>
				{
					//Arrange
					string endpointName = "Something";
					EndpointAddress endpointAddress= null;

					//Act
					new ServiceClientBase<IDummyService1> (endpointName, endpointAddress);
				});
		}


		/// <summary>
		/// The address passed here is null, and the single-argument constructor must reject it
		/// under the name "address".
		/// </summary>
		[Test]
		public void Constructor_NonNullEndpointAddressArg_ThrowsException ()
		{
			//Assert
			CodeMadeSimple.Common.Tests.ExceptionAssert.AssertNullArgumentException ("address", () =>
				{
					//Arrange
					EndpointAddress endpointAddress= null;

					//Act
					new ServiceClientBase<IDummyService1> (endpointAddress);
				});
		}

	}
}
