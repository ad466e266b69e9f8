/*
 * Keeps items in a private List and routes every single-item change through Insert, RemoveAt or
 * the indexer, so listeners and subclass overrides see each addition, removal and replacement with
 * its index. Add, AddRange and InsertRange all go through Insert, and Remove, RemoveAll,
 * RemoveRange and Clear all go through RemoveAt, so bulk calls raise one event per item.
 * AddIncognito, Dispose, Sort and Reverse change the list without raising any event. Query members
 * delegate straight to the inner List, and the non-generic IList members cast to T and reuse the
 * generic ones.
 */
namespace Fenlalio.CommonLibrary.Collections
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web.Mvc;

  /// <summary>
  /// Serializable list that tells subclasses and listeners of every item added, removed or
  /// replaced; AddIncognito adds an item silently (loading). Bulk members of List are kept.
  /// A loaded list may be read in a using block; disposing it drops its items.
  /// </summary>
  [Serializable]
  public class CustomList<T> : ICustomList<T>, IList, IDisposable
  {
    /// <summary>
    /// Backing store shared by every member; a subclass that writes to it directly bypasses the
    /// events.
    /// </summary>
    protected readonly List<T> _items;

    public CustomList() { _items = new List<T>(); }
    public CustomList(int capacity) { _items = new List<T>(capacity); }
    /// <summary>
    /// Copies the sequence, so later changes to the source do not reach this list; a null sequence
    /// gives an empty list.
    /// </summary>
    public CustomList(IEnumerable<T> items) { _items = items == null ? new List<T>() : new List<T>(items); }

    public event CustomListEventHandler<T> AddingItem;
    public event CustomListEventHandler<T> AddedItem;
    public event CustomListEventHandler<T> RemovedItem;
    public event CustomListReplaceItemEventHandler<T> ReplacedItem;

    public int Version { get; set; }
    public bool HasMoreEntities { get; set; }
    public int Count { get { return _items.Count; } }
    public bool IsReadOnly { get { return false; } }

    public virtual T this[int index]
    {
      get { return _items[index]; }
      // Raises only ReplacedItem, after the new value is stored, and passes the old value with it;
      // AddingItem, AddedItem and RemovedItem are not raised for a replacement.
      set
      {
        T old = _items[index];
        _items[index] = value;
        if (ReplacedItem != null)
          ReplacedItem(new CustomListReplaceItemEventArgs<T> { Index = index, ReplacedItem = old, ReplacingItem = value });
      }
    }

    protected virtual void OnAddedItem(T item, int idx)
    {
      if (AddedItem != null) AddedItem(new CustomListEventArgs<T> { Item = item, Index = idx });
    }

    protected virtual void OnRemovedItem(T item, int idx)
    {
      if (RemovedItem != null) RemovedItem(new CustomListEventArgs<T> { Item = item, Index = idx });
    }

    public void AddIncognito(T item) { _items.Add(item); }

    public void Add(T item) { Insert(_items.Count, item); }

    public void AddRange(IEnumerable<T> items)
    {
      if (items == null) throw new ArgumentNullException("items");
      // ToList takes a snapshot first, so passing this list itself does not change the collection
      // under its own enumerator.
      foreach (T item in items.ToList()) Add(item);
    }

    public void Insert(int index, T item)
    {
      // AddingItem fires before the item is stored, with the index it will take, and AddedItem
      // fires afterwards through OnAddedItem; if an AddingItem handler throws, nothing is
      // inserted.
      if (AddingItem != null) AddingItem(new CustomListEventArgs<T> { Item = item, Index = index });
      _items.Insert(index, item);
      OnAddedItem(item, index);
    }

    public void InsertRange(int index, IEnumerable<T> items)
    {
      // The index advances per item so the range keeps its order: InsertRange(2, [a, b]) puts a at
      // 2 and b at 3.
      foreach (T item in items.ToList()) Insert(index++, item);
    }

    public bool Remove(T item)
    {
      // Only the first equal item is removed.
      int idx = _items.IndexOf(item);
      if (idx < 0) return false;
      RemoveAt(idx);
      return true;
    }

    public void RemoveAt(int index)
    {
      T item = _items[index];
      _items.RemoveAt(index);
      OnRemovedItem(item, index);
    }

    public int RemoveAll(Predicate<T> match)
    {
      int removed = 0;
      // Walking backwards keeps the indexes of unvisited items valid after each RemoveAt, and each
      // removal raises RemovedItem.
      for (int i = _items.Count - 1; i >= 0; i--)
        if (match(_items[i])) { RemoveAt(i); removed++; }
      return removed;
    }

    public void RemoveRange(int index, int count)
    {
      // Removes from the end of the range down so each index stays valid: RemoveRange(1, 3)
      // removes indexes 3, 2 and then 1.
      for (int i = index + count - 1; i >= index; i--) RemoveAt(i);
    }

    /// <summary>
    /// Empties the list without raising RemovedItem, unlike Clear.
    /// </summary>
    public void Dispose() { _items.Clear(); }

    public void Clear()
    {
      // Raises RemovedItem once per item, last index first.
      for (int i = _items.Count - 1; i >= 0; i--) RemoveAt(i);
    }

    public bool Contains(T item) { return _items.Contains(item); }
    public int IndexOf(T item) { return _items.IndexOf(item); }
    public void CopyTo(T[] array, int arrayIndex) { _items.CopyTo(array, arrayIndex); }
    public T[] ToArray() { return _items.ToArray(); }
    public T Find(Predicate<T> match) { return _items.Find(match); }
    public CustomList<T> FindAll(Predicate<T> match) { return new CustomList<T>(_items.FindAll(match)); }
    public int FindIndex(Predicate<T> match) { return _items.FindIndex(match); }
    public T FindLast(Predicate<T> match) { return _items.FindLast(match); }
    public bool Exists(Predicate<T> match) { return _items.Exists(match); }
    public bool TrueForAll(Predicate<T> match) { return _items.TrueForAll(match); }
    public void ForEach(Action<T> action) { _items.ForEach(action); }
    public CustomList<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter) { return new CustomList<TOutput>(_items.ConvertAll(converter)); }
    public List<T> GetRange(int index, int count) { return _items.GetRange(index, count); }
    public void Sort() { _items.Sort(); }
    public void Sort(Comparison<T> comparison) { _items.Sort(comparison); }
    public void Sort(IComparer<T> comparer) { _items.Sort(comparer); }
    public void Reverse() { _items.Reverse(); }

    public virtual List<SelectListItem> ToSelectList(System.Linq.Expressions.Expression<Func<T, string>> fieldValue, System.Linq.Expressions.Expression<Func<T, string>> fieldText)
    {
      // Both expressions are compiled once here rather than once per item.
      Func<T, string> value = fieldValue.Compile(), text = fieldText.Compile();
      return _items.Select(e => new SelectListItem { Value = value(e), Text = text(e) }).ToList();
    }

    public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }

    object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
    bool IList.IsFixedSize { get { return false; } }
    object ICollection.SyncRoot { get { return ((ICollection)_items).SyncRoot; } }
    bool ICollection.IsSynchronized { get { return false; } }
    /// <summary>
    /// Add appends, so Count - 1 is the new item's index.
    /// </summary>
    int IList.Add(object value) { Add((T)value); return _items.Count - 1; }
    bool IList.Contains(object value) { return value is T && Contains((T)value); }
    int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
    void IList.Insert(int index, object value) { Insert(index, (T)value); }
    void IList.Remove(object value) { if (value is T) Remove((T)value); }
    void ICollection.CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
  }
}
