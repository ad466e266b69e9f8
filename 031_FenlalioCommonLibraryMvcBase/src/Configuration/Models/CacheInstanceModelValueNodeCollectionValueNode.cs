/*
 * Concrete value node for a collection of cache instance model value nodes, with no members of its
 * own.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class CacheInstanceModelValueNodeCollectionValueNode : CacheInstanceModelValueNodeCollectionValueNodeGenerated
    {
    }
}
