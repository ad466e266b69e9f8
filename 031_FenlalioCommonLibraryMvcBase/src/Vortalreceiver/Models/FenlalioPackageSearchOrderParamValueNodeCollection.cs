using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// A collection of <see cref="FenlalioPackageSearchOrderParamDataContract"/> wrapped with <see cref="FenlalioPackageSearchOrderParamValueNode"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<FenlalioPackageSearchOrderParamValueNode, FenlalioPackageSearchOrderParamDataContract?>
    {
    }
}
