using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models 
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Wraps the <see cref="FenlalioPackageSearchQueryParametersModelValueNode"/> which wraps the 
    /// <see cref="FenlalioPackageSearchQueryParametersModel"/> and is itself of type <see cref="FenlalioPackageSearchQueryParametersModelValueNode"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchQueryParametersModelValueNodeCollectionValueNode : FenlalioPackageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
