using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members common for <see cref="FenlalioPackageModel"/> and <see cref="FenlalioPackageModelCollection"/> that wraps <see cref="FenlalioPackageModel"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageModelCollectionGenerated : NodeBase<FenlalioPackageModel>
    {
    }
}
