namespace Fenlalio.CommonLibrary.Caching
{
  using System.Collections.Generic;

  /// <summary>
  /// Cache store in the process memory; each call locks the dictionary, as calls may come from
  /// several threads at once.
  /// </summary>
  public class InProcessCacheStore<K, V> : ICacheStore<K, V>
  {
    private readonly Dictionary<K, V> _items = new Dictionary<K, V>();

    public int Count
    {
      get { lock (_items) return _items.Count; }
    }

    public bool Get(K key, out V value)
    {
      lock (_items)
        return _items.TryGetValue(key, out value);
    }

    public void BulkAdd(IEnumerable<KeyValuePair<K, V>> values)
    {
      lock (_items)
        foreach (KeyValuePair<K, V> pair in values)
        {
          _items[pair.Key] = pair.Value;
        }
    }

    public void Add(K key, V value)
    {
      lock (_items)
        _items[key] = value;
    }

    public void Clear()
    {
      lock (_items)
        _items.Clear();
    }

    public void Remove(K key)
    {
      lock (_items)
        _items.Remove(key);
    }

    public bool ContainsKey(K key)
    {
      lock (_items)
        return _items.ContainsKey(key);
    }

    /// <summary>
    /// A copy of every entry.
    /// </summary>
    public Dictionary<K, V> GetAll()
    {
      lock (_items)
        return new Dictionary<K, V>(_items);
    }
  }
}
