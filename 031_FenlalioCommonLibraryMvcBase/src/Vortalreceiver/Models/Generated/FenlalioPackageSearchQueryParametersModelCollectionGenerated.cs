using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains all members common for <see cref="FenlalioPackageSearchQueryParametersModel"/> and <see cref="FenlalioPackageSearchQueryParametersModelCollection"/> that wraps <see cref="FenlalioPackageSearchQueryParametersModel"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageSearchQueryParametersModelCollectionGenerated : NodeBase<FenlalioPackageSearchQueryParametersModel>
    {
    }
}
