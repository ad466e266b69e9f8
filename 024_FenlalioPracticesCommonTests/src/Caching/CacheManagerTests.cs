/*
 * Checks how CacheManager obtains its ICacheConfiguration. The parameterless constructor falls
 * back to a DefaultCacheConfiguration, and a null argument is rejected with ArgumentNullException
 * naming "config". Both the constructor and the Configuration setter keep the given object as is.
 */
using System;
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.Practices.Common.Tests.Caching
{
	[TestFixture]
	public class CacheManagerTests
	{
		[Test]
		public void Constructor_NoArgs_ConfigurationIsDefaultConfigurationInstance()
		{
			Assert.IsTrue((new CacheManager()).Configuration is DefaultCacheConfiguration);
		}

		[Test]
		public void Constructor_NullConfigurationArg_ThrowsException()
		{
			ExceptionAssert.AssertNullArgumentException("config", () => {
			                                                     	var unused = new CacheManager(null);
			                                                     });
		}

		[Test]
		public void Constructor_ValidConfigurationArg_SetsConfig()
		{
			// A strict mock with no setups throws on any call, so the constructor may only store
			// the configuration, not use it.
			var configMock = new Mock<ICacheConfiguration>(MockBehavior.Strict);

			Assert.AreSame(configMock.Object, (new CacheManager(configMock.Object)).Configuration);
		}

		[Test]
		public void Configuration_SetValue_Succeeds()
		{
			var configMock = new Mock<ICacheConfiguration>();

			var cacheManager = new CacheManager(configMock.Object);

			var configMock2 = new Mock<ICacheConfiguration>();

			cacheManager.Configuration = configMock2.Object;

			Assert.AreSame(configMock2.Object, cacheManager.Configuration);
		}
	}
}
