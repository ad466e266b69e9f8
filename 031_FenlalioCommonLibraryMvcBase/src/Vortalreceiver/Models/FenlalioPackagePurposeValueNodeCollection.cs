using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// A collection of <see cref="FenlalioPackagePurposeDataContract"/> wrapped with <see cref="FenlalioPackagePurposeValueNode"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackagePurposeValueNodeCollection : PrimitiveValueNodeCollectionBase<FenlalioPackagePurposeValueNode, FenlalioPackagePurposeDataContract?>
    {
    }
}
