/*
 * Supplies the array of stores that back a given typed cache.
 */
namespace Fenlalio.CommonLibrary.Caching
{
  public interface ICacheConfiguration
  {
    ICacheStore<K, V>[] GetStores<K, V>(ICache<K, V> manager);
  }
}
