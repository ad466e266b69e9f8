/*
 * Declares an empty generic class with no members.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Caching
{
    public class CacheEntry<V> 
    {        
    }
}
