/*
 * Checks DefaultCacheConfiguration.GetStores. A null cache is rejected with ArgumentNullException
 * naming "cache", and the first request returns exactly one InProcessCacheStore. Repeated requests
 * for one cache give the same stores, and separate caches get separate arrays.
 */
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.Practices.Common.Tests.Caching
{
	[TestFixture]
	public class DefaultCacheConfigurationTests
	{
		[Test]
		public void GetStores_NullArgument_ThrowsException()
		{
			ExceptionAssert.AssertNullArgumentException("cache", () => {
			                                                    	// execute
			                                                    	new DefaultCacheConfiguration().GetStores<string, int>(null);
			                                                    });
		}

		[Test]
		public void GetStores_FirstAttemptOfValidCache_ReturnsArrayWithOnlyInProcessStore()
		{
			// A strict mock throws on ICache members called without a setup, so the test would
			// fail if GetStores called any of them.
			var cacheMock = new Mock<ICache<string, int>>(MockBehavior.Strict);

			// execute
			var stores = new DefaultCacheConfiguration().GetStores<string, int>(cacheMock.Object);

			// assert
			Assert.IsNotNull(stores);
			Assert.AreEqual(1, stores.Length);
			Assert.IsTrue(stores[0] is InProcessCacheStore<string, int>);
		}


		[Test]
		public void GetStores_SubsequentAttemptsOfSameCache_ReturnsTheSameArrayInstance()
		{
			var cacheMock = new Mock<ICache<string, int>>(MockBehavior.Strict);

			var cacheConfig = new DefaultCacheConfiguration();

			// execute
			var storesFirst = cacheConfig.GetStores<string, int>(cacheMock.Object);
			// NUnit compares the two arrays element by element, so this passes when the second
			// call on the same instance yields the same stores in the same order.
			var storesSecond = cacheConfig.GetStores<string, int>(cacheMock.Object);

			// assert
			Assert.AreEqual(storesFirst, storesSecond);
		}

		[Test]
		public void GetStores_DifferentCaches_ReturnsDifferentInstances()
		{
			// setup different cache mocks. stores will come configured for for each
			var cacheMock1 = new Mock<ICache<string, int>>(MockBehavior.Strict);
			var cacheMock2 = new Mock<ICache<string, int>>(MockBehavior.Strict);


			var cacheConfig = new DefaultCacheConfiguration();

			// Type arguments are inferred from ICache<string, int>, and AreNotSame requires two
			// distinct array objects for the two caches.
			Assert.AreNotSame(cacheConfig.GetStores(cacheMock1.Object), cacheConfig.GetStores(cacheMock2.Object));
		}
	}
}
