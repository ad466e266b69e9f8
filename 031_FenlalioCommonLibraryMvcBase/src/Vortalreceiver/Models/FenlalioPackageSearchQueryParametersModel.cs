using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
    /// <summary>
    /// Wraps the <see cref="FenlalioPackageSearchQueryParametersDataContract"/>.
    /// </summary>
    [Serializable]
    public class FenlalioPackageSearchQueryParametersModel : FenlalioPackageSearchQueryParametersModelGenerated
    {
    
    }

}
