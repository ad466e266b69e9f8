/*
 * Checks construction and lookup of Cache<string, int> through two small subclasses. A Cache
 * constructor asks the configuration on the shared CacheManager.INSTANCE for stores. These tests
 * expect InvalidOperationException naming the cache's type when that yields null or an empty
 * array, and ArgumentNullException for a null initial values sequence. Helpers install a strict
 * mocked configuration on the singleton before any cache is built, and TearDown removes it again.
 * Get is expected to pass on exceptions thrown by AddInternal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.Practices.Common.Tests.Caching
{
	[TestFixture]
	public partial class CacheTests
	{
		private const string NULL_CACHEMANAGER_CONFIG_MSG = "The CacheManager.Instance is null!";

		/// <summary>
		/// AddInternal maps only "one" to 1 and "two" to 2. Any other key, such as "xpto", throws
		/// Exception("Error"), which the Get test relies on.
		/// </summary>
		private class CacheManagerImpl : Cache<string, int>
		{
			public CacheManagerImpl() { }

			/// <summary>
			/// Passes the initial pairs to the base constructor, where the null check on "values"
			/// is expected to happen.
			/// </summary>
			public CacheManagerImpl(IEnumerable<KeyValuePair<string, int>> dictionary)
				: base(dictionary)
			{ }

			protected override int AddInternal(string key)
			{
				if (key == "one")
					return 1;

				if (key == "two")
					return 2;

				throw new Exception("Error");
			}
		}

		private class AnotherCacheImplementation : Cache<string, int>
		{
			public AnotherCacheImplementation() { }

			public AnotherCacheImplementation(IEnumerable<KeyValuePair<string, int>> dictionary)
				: base(dictionary)
			{ }

			// sample implementation that doesn't handle adding internally
			protected override int AddInternal(string key)
			{
				throw new NotImplementedException();
			}
		}

		[Test]
		public void Constructor_WithNullEnumerableKeyValuePairArg_ThrowsException()
		{
			// Configuration is installed first because the constructors read it from
			// CacheManager.INSTANCE; the expected failure then names "values".
			var managerMock = SetConfigurationWithValidStores();

			ExceptionAssert.AssertNullArgumentException("values", () => {
			                                                      	var unused = new CacheManagerImpl(null);
			                                                      });

			ExceptionAssert.AssertNullArgumentException("values", () => {
			                                                      	var unused1 = new AnotherCacheImplementation(null);
			                                                      });

			managerMock.Verify();
		}


		/// <summary>
		/// It.IsAny&lt;T&gt;() with a concrete subclass matches only arguments of that type, so
		/// each cache class needs its own GetStores setup; both setups return a null store array.
		/// </summary>
		private Mock<ICacheConfiguration> SetConfigurationWithNullStores()
		{
			var configMock = new Mock<ICacheConfiguration>(MockBehavior.Strict);
			var cacheManagerMock = new Mock<CacheManager>(MockBehavior.Strict, configMock.Object);

			configMock.Setup(x => x.GetStores(It.IsAny<CacheManagerImpl>())).Returns((ICacheStore<string, int>[])null);
			configMock.Setup(x => x.GetStores(It.IsAny<AnotherCacheImplementation>())).Returns((ICacheStore<string, int>[])null);
			// The cache constructors read the configuration from this shared singleton, so this
			// assignment must run before any cache is created.
			CacheManager.INSTANCE.Configuration = configMock.Object;

			return configMock;
		}

		[Test]
		public void Constructor_NoArgsAndNullStores_ThrowsException()
		{
			var managerMock = SetConfigurationWithNullStores();

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused = new CacheManagerImpl();
			                                                  }, GetNoConfiguredStoresMessage(typeof(CacheManagerImpl)));

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused1 = new AnotherCacheImplementation();
			                                                  }, GetNoConfiguredStoresMessage(typeof(AnotherCacheImplementation)));

			managerMock.Verify();
		}


		[Test]
		public void Constructor_WithEnumerableKeyValuePairAndNullStores_ThrowsException()
		{
			var managerMock = SetConfigurationWithNullStores();

			// Even an empty initial dictionary does not get past the store check, so construction
			// still fails.
			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused = new CacheManagerImpl(new Dictionary<string, int>());
			                                                  }, GetNoConfiguredStoresMessage(typeof(CacheManagerImpl)));

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused1 = new AnotherCacheImplementation(new Dictionary<string, int>());
			                                                  }, GetNoConfiguredStoresMessage(typeof(AnotherCacheImplementation)));

			managerMock.Verify();
		}

		private Mock<ICacheConfiguration> SetConfigurationWithEmptyStores()
		{
			var configMock = new Mock<ICacheConfiguration>(MockBehavior.Strict);
			var cacheManagerMock = new Mock<CacheManager>(MockBehavior.Strict, configMock.Object);

			// An empty array is rejected the same way as null, so a cache needs at least one
			// store.
			configMock.Setup(x => x.GetStores(It.IsAny<CacheManagerImpl>()))
				.Returns(new ICacheStore<string, int>[] { });

			configMock.Setup(x => x.GetStores(It.IsAny<AnotherCacheImplementation>()))
						  .Returns(new ICacheStore<string, int>[] { });
			CacheManager.INSTANCE.Configuration = configMock.Object;

			return configMock;
		}

		[Test]
		public void Constructor_NoArgsAndEmptyStores_ThrowsException()
		{
			var managerMock = SetConfigurationWithEmptyStores();

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused = new CacheManagerImpl();
			                                                  }, GetNoConfiguredStoresMessage(typeof(CacheManagerImpl)));

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused1 = new AnotherCacheImplementation();
			                                                  }, GetNoConfiguredStoresMessage(typeof(AnotherCacheImplementation)));

			managerMock.Verify();
		}

		[Test]
		public void Constructor_WithEnumerableKeyValuePairAndEmptyStores_ThrowsException()
		{
			var managerMock = SetConfigurationWithEmptyStores();

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused = new CacheManagerImpl(new Dictionary<string, int>());
			                                                  }, GetNoConfiguredStoresMessage(typeof(CacheManagerImpl)));

			ExceptionAssert.Throws<InvalidOperationException>(() => {
			                                                  	var unused1 = new AnotherCacheImplementation(new Dictionary<string, int>());
			                                                  }, GetNoConfiguredStoresMessage(typeof(AnotherCacheImplementation)));

			managerMock.Verify();
		}

		/// <summary>
		/// Uses Type.Name, so a nested class appears as just "CacheManagerImpl", without its
		/// enclosing class or namespace, in the expected message.
		/// </summary>
		private string GetNoConfiguredStoresMessage(Type cacheType)
		{
			return $"There is no store configured for the cache \"{cacheType.Name}\"!";
		}

		[Test]
		public void Constructor_NoArgsAndValidStores_ShouldGetStores()
		{
			var managerMock = SetConfigurationWithValidStores();

			// The test passes as long as neither constructor throws with the configured stores.
			var unused = new CacheManagerImpl();

			var unused1 = new AnotherCacheImplementation();

			managerMock.Verify();
		}

		[Test]
		public void Constructor_WithValidItemsArg_ShouldGetStores()
		{
			var managerMock = SetConfigurationWithValidStores();

			var unused = new CacheManagerImpl(new Dictionary<string, int>());

			var unused1 = new AnotherCacheImplementation(new Dictionary<string, int>());


			managerMock.Verify();
		}

		[Test]
		public void Get_WhenAddInternalThrowsException_ShouldThrowExceptionToo()
		{
			SetConfigurationWithValidStores();

			var cache = new CacheManagerImpl();

			// Expects an exception with AddInternal's message "Error" to reach the caller of Get
			// for a key AddInternal cannot produce.
			ExceptionAssert.Throws<Exception>(() => {
			                                  	cache.Get("xpto");
			                                  }, "Error");
		}

		[TearDown]
		public void TearDown()
		{
			// Clears the singleton's configuration so a strict mock from one test never serves
			// cache constructors in another test or fixture.
			CacheManager.INSTANCE.Configuration = null;
		}
    }   
}
