using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members common for <see cref="FenlalioPackageSearchQueryParametersModelValueNodeCollection" /> and <see cref="FenlalioPackageSearchQueryParametersModelValueNodeCollectionValueNode"/> where the wrapped item is of value type be the ValueNode itself
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FenlalioPackageSearchQueryParametersModelValueNode, FenlalioPackageSearchQueryParametersModel>
    {
    }
}
