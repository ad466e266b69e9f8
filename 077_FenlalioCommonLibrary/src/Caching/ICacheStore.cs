/*
 * Keyed store contract behind caches; Get returns whether the key was found and passes the value
 * out.
 */
namespace Fenlalio.CommonLibrary.Caching
{
  using System.Collections.Generic;
  using System.Web.Caching;

  public interface ICacheStore<K, V>
  {
    bool Get(K key, out V value);
    void BulkAdd(IEnumerable<KeyValuePair<K, V>> values);
    void Add(K key, V value);
    void Clear();
    void Remove(K key);
    bool ContainsKey(K key);
  }
}
