namespace Fenlalio.CommonLibrary.Caching
{
  using System.Collections.Generic;

  /// <summary>
  /// Cache store in the process memory; the cache that owns it locks it around each call.
  /// </summary>
  public class InProcessCacheStore<K, V> : ICacheStore<K, V>
  {
    private readonly Dictionary<K, V> _items = new Dictionary<K, V>();

    public int Count
    {
      get { return _items.Count; }
    }

    public bool Get(K key, out V value)
    {
      return _items.TryGetValue(key, out value);
    }

    public void BulkAdd(IEnumerable<KeyValuePair<K, V>> values)
    {
      foreach (KeyValuePair<K, V> pair in values)
      {
        _items[pair.Key] = pair.Value;
      }
    }

    public void Add(K key, V value)
    {
      _items[key] = value;
    }

    public void Clear()
    {
      _items.Clear();
    }

    public void Remove(K key)
    {
      _items.Remove(key);
    }

    public bool ContainsKey(K key)
    {
      return _items.ContainsKey(key);
    }

    /// <summary>
    /// A copy of every entry.
    /// </summary>
    public Dictionary<K, V> GetAll()
    {
      return new Dictionary<K, V>(_items);
    }
  }
}
