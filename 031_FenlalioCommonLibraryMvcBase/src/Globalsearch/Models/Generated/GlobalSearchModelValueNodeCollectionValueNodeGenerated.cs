using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated {

    /// <summary>
    /// GlobalSearchModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public abstract class GlobalSearchModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GlobalSearchModelValueNode, GlobalSearchModel> {
    }
}
