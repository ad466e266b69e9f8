/*
 * Declares the abstract base for a value node holding a collection of cache instance model value
 * nodes, with no added members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class CacheInstanceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CacheInstanceModelValueNode, CacheInstanceModel>
    {
    }
}
