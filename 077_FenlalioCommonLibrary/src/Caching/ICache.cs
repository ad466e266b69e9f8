namespace Fenlalio.CommonLibrary.Caching
{
  using System.Collections.Generic;

  /// <summary>
  /// Non-generic view, so caches of any key and value types can be listed, counted and flushed
  /// together.
  /// </summary>
  public interface IFenlalioCache
  {
    int CacheHit { get; }

    int CacheMiss { get; }

    int Count { get; }

    /// <summary>
    /// Shows the full name of the cache and the domain hierarchy for the cache
    /// </summary>
    /// <returns></returns>
    string ToString();

    /// <summary>
    /// Flush the cache
    /// </summary>
    void ClearCache();

    /// <summary>
    /// Warming up the cache. This action is executed after its Add
    /// </summary>
    void WarmUp();

    Dictionary<string, string> GetFullInfo();
    /// <summary>
    /// Takes a string key, unlike the typed Get on ICache.
    /// </summary>
    void RemoveSingleEntry(string key);
  }

  public interface ICache<K, V> : IFenlalioCache
  {
    V Get(K key);

    Dictionary<K, V> GetAll();
  }
}
