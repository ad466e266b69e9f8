using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents a collection of IsSignedValueNode nodes.
    /// </summary>
    [Serializable]
    public partial class IsSignedValueNodeCollection : PrimitiveValueNodeCollectionBase<IsSignedValueNode, IsSignedDataContract?>
    {
    }
}
