using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated {

    /// <summary>
    /// GlobalSearchModelCollection Node
    /// </summary>
    [Serializable]
    public abstract class GlobalSearchModelCollectionGenerated : NodeBase<GlobalSearchModel> {
    }
}
