using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Wraps the <see cref="FenlalioPackageSearchQueryParametersDataContractCollection"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchQueryParametersModelCollection : FenlalioPackageSearchQueryParametersModelCollectionGenerated
    {
    }

}
