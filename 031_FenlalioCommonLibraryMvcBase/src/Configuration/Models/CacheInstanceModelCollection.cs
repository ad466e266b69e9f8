/*
 * Concrete collection of cache instance models, inheriting everything from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class CacheInstanceModelCollection : CacheInstanceModelCollectionGenerated
    {
    }
}
