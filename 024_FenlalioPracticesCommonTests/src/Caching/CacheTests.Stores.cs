using Moq;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.Practices.Common.Tests.Caching
{
	public partial class CacheTests
	{
		/// <summary>
		/// Installs on CacheManager.INSTANCE a configuration giving each test cache type one
		/// in-process store; both setups are Verifiable, so Verify fails unless each cache type asked
		/// for its stores.
		/// </summary>
		private Mock<ICacheConfiguration> SetConfigurationWithValidStores()
		{
			var configMock = new Mock<ICacheConfiguration>(MockBehavior.Strict);

			configMock.Setup(x => x.GetStores(It.IsAny<CacheManagerImpl>()))
				.Returns(() => new ICacheStore<string, int>[] { new InProcessCacheStore<string, int>() })
				.Verifiable();

			configMock.Setup(x => x.GetStores(It.IsAny<AnotherCacheImplementation>()))
				.Returns(() => new ICacheStore<string, int>[] { new InProcessCacheStore<string, int>() })
				.Verifiable();

			CacheManager.INSTANCE.Configuration = configMock.Object;

			return configMock;
		}
	}
}
