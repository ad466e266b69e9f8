namespace Fenlalio.CommonLibrary.Caching
{
  using System;
  using System.Web.Caching;

  /// <summary>
  /// Caching mechanism usable to put element in the cache
  /// </summary>
  /// <typeparam name="T">The entity type that will be handled by this cache manager.</typeparam>
  public interface ICacheManager<T>
  {
    void Add(string key, T obj);
    /// <summary>
    /// Sets an explicit lifetime; the other Add leaves the lifetime to the implementation.
    /// </summary>
    void Add(string key, T obj, TimeSpan timeToLive);
    T Get(string key);
    void Update(string key, T obj);
  }
}
