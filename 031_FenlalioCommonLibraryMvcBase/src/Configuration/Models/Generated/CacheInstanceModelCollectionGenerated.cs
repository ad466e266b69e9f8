/*
 * Declares the abstract base for a collection of cache instance models: a
 * NodeBase<CacheInstanceModel> with no added members.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class CacheInstanceModelCollectionGenerated:NodeBase<CacheInstanceModel>
    {
    }
}
