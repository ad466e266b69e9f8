namespace Fenlalio.CommonLibrary.Caching
{
  using System;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// Gives each cache one in-process store, made on the cache's first request and kept for it.
  /// </summary>
  public class DefaultCacheConfiguration : ICacheConfiguration
  {
    private readonly ConditionalWeakTable<object, object> _stores = new ConditionalWeakTable<object, object>();

    public ICacheStore<K, V>[] GetStores<K, V>(ICache<K, V> cache)
    {
      if (cache == null)
        throw new ArgumentNullException("cache");

      return (ICacheStore<K, V>[])_stores.GetValue(cache, key => new ICacheStore<K, V>[] { new InProcessCacheStore<K, V>() });
    }
  }
}
